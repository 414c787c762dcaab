namespace Worldmancer2
{
    partial class Form_Room
    {
        private System.Windows.Forms.Label labelVnumCaption;
        private System.Windows.Forms.Label labelVnum;
        private CustomRichTextBox richTextBoxName;
        private CustomRichTextBox richTextBoxDesc;
        private System.Windows.Forms.Label labelSector;
        private System.Windows.Forms.ComboBox comboBoxSector;
        private System.Windows.Forms.Label labelClimate;
        private System.Windows.Forms.ComboBox comboBoxClimate;
        private System.Windows.Forms.Label labelNation;
        private System.Windows.Forms.ComboBox comboBoxNation;
        private System.Windows.Forms.Label labelSize;
        private System.Windows.Forms.ComboBox comboBoxSize;
        private System.Windows.Forms.Label labelWater;
        private System.Windows.Forms.ComboBox comboBoxWater;
        private System.Windows.Forms.Button buttonFlags;
        private System.Windows.Forms.RichTextBox richTextBoxFlags;
        private System.Windows.Forms.Label labelOreType;
        private System.Windows.Forms.ComboBox comboBoxOreType;
        private System.Windows.Forms.Label labelOreKind;
        private System.Windows.Forms.ComboBox comboBoxOreKind;
        private System.Windows.Forms.Label labelOreStart;
        private System.Windows.Forms.TextBox textBoxOreStart;
        private System.Windows.Forms.Label labelOreReset;
        private System.Windows.Forms.TextBox textBoxOreReset;
        private System.Windows.Forms.Label labelFlyUp;
        private System.Windows.Forms.TextBox textBoxFlyUp;
        private System.Windows.Forms.Label labelFlyDown;
        private System.Windows.Forms.TextBox textBoxFlyDown;
        private System.Windows.Forms.Label labelGround;
        private System.Windows.Forms.TextBox textBoxGround;
        private System.Windows.Forms.Label labelHeight;
        private System.Windows.Forms.TextBox textBoxHeight;

        private void InitializeComponent()
        {
            this.labelVnumCaption = new System.Windows.Forms.Label();
            this.labelVnum = new System.Windows.Forms.Label();
            this.richTextBoxName = new CustomRichTextBox();
            this.richTextBoxDesc = new CustomRichTextBox();
            this.labelSector = new System.Windows.Forms.Label();
            this.comboBoxSector = new System.Windows.Forms.ComboBox();
            this.labelClimate = new System.Windows.Forms.Label();
            this.comboBoxClimate = new System.Windows.Forms.ComboBox();
            this.labelNation = new System.Windows.Forms.Label();
            this.comboBoxNation = new System.Windows.Forms.ComboBox();
            this.labelSize = new System.Windows.Forms.Label();
            this.comboBoxSize = new System.Windows.Forms.ComboBox();
            this.labelWater = new System.Windows.Forms.Label();
            this.comboBoxWater = new System.Windows.Forms.ComboBox();
            this.buttonFlags = new System.Windows.Forms.Button();
            this.richTextBoxFlags = new System.Windows.Forms.RichTextBox();
            this.labelOreType = new System.Windows.Forms.Label();
            this.comboBoxOreType = new System.Windows.Forms.ComboBox();
            this.labelOreKind = new System.Windows.Forms.Label();
            this.comboBoxOreKind = new System.Windows.Forms.ComboBox();
            this.labelOreStart = new System.Windows.Forms.Label();
            this.textBoxOreStart = new System.Windows.Forms.TextBox();
            this.labelOreReset = new System.Windows.Forms.Label();
            this.textBoxOreReset = new System.Windows.Forms.TextBox();
            this.labelFlyUp = new System.Windows.Forms.Label();
            this.textBoxFlyUp = new System.Windows.Forms.TextBox();
            this.labelFlyDown = new System.Windows.Forms.Label();
            this.textBoxFlyDown = new System.Windows.Forms.TextBox();
            this.labelGround = new System.Windows.Forms.Label();
            this.textBoxGround = new System.Windows.Forms.TextBox();
            this.labelHeight = new System.Windows.Forms.Label();
            this.textBoxHeight = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // labelVnumCaption
            // 
            this.labelVnumCaption.Location = new System.Drawing.Point(12, 12);
            this.labelVnumCaption.Name = "labelVnumCaption";
            this.labelVnumCaption.Size = new System.Drawing.Size(70, 20);
            this.labelVnumCaption.Text = "Vnum:";
            // 
            // labelVnum
            // 
            this.labelVnum.Location = new System.Drawing.Point(90, 12);
            this.labelVnum.Name = "labelVnum";
            this.labelVnum.Size = new System.Drawing.Size(100, 20);
            this.labelVnum.Text = "";
            // 
            // richTextBoxName
            // 
            this.richTextBoxName.Location = new System.Drawing.Point(12, 36);
            this.richTextBoxName.Name = "richTextBoxName";
            this.richTextBoxName.Size = new System.Drawing.Size(460, 24);
            this.richTextBoxName.BackColor = System.Drawing.Color.Black;
            this.richTextBoxName.ForeColor = System.Drawing.Color.LightGray;
            this.richTextBoxName.ReadOnly = true;
            this.richTextBoxName.Multiline = false;
            // 
            // richTextBoxDesc
            // 
            this.richTextBoxDesc.Location = new System.Drawing.Point(12, 66);
            this.richTextBoxDesc.Name = "richTextBoxDesc";
            this.richTextBoxDesc.Size = new System.Drawing.Size(460, 140);
            this.richTextBoxDesc.BackColor = System.Drawing.Color.Black;
            this.richTextBoxDesc.ForeColor = System.Drawing.Color.LightGray;
            this.richTextBoxDesc.ReadOnly = true;
            // 
            // labelSector
            // 
            this.labelSector.Location = new System.Drawing.Point(12, 216);
            this.labelSector.Name = "labelSector";
            this.labelSector.Size = new System.Drawing.Size(70, 20);
            this.labelSector.Text = "Sector:";
            // 
            // comboBoxSector
            // 
            this.comboBoxSector.Location = new System.Drawing.Point(90, 216);
            this.comboBoxSector.Name = "comboBoxSector";
            this.comboBoxSector.Size = new System.Drawing.Size(150, 21);
            this.comboBoxSector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSector.SelectedIndexChanged += new System.EventHandler(this.comboBoxValues_SelectedIndexChanged);
            // 
            // labelClimate
            // 
            this.labelClimate.Location = new System.Drawing.Point(12, 242);
            this.labelClimate.Name = "labelClimate";
            this.labelClimate.Size = new System.Drawing.Size(70, 20);
            this.labelClimate.Text = "Climate:";
            // 
            // comboBoxClimate
            // 
            this.comboBoxClimate.Location = new System.Drawing.Point(90, 242);
            this.comboBoxClimate.Name = "comboBoxClimate";
            this.comboBoxClimate.Size = new System.Drawing.Size(150, 21);
            this.comboBoxClimate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxClimate.SelectedIndexChanged += new System.EventHandler(this.comboBoxValues_SelectedIndexChanged);
            // 
            // labelNation
            // 
            this.labelNation.Location = new System.Drawing.Point(12, 268);
            this.labelNation.Name = "labelNation";
            this.labelNation.Size = new System.Drawing.Size(70, 20);
            this.labelNation.Text = "Nation:";
            // 
            // comboBoxNation
            // 
            this.comboBoxNation.Location = new System.Drawing.Point(90, 268);
            this.comboBoxNation.Name = "comboBoxNation";
            this.comboBoxNation.Size = new System.Drawing.Size(150, 21);
            this.comboBoxNation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxNation.SelectedIndexChanged += new System.EventHandler(this.comboBoxValues_SelectedIndexChanged);
            // 
            // labelSize
            // 
            this.labelSize.Location = new System.Drawing.Point(12, 294);
            this.labelSize.Name = "labelSize";
            this.labelSize.Size = new System.Drawing.Size(70, 20);
            this.labelSize.Text = "Size:";
            // 
            // comboBoxSize
            // 
            this.comboBoxSize.Location = new System.Drawing.Point(90, 294);
            this.comboBoxSize.Name = "comboBoxSize";
            this.comboBoxSize.Size = new System.Drawing.Size(150, 21);
            this.comboBoxSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSize.SelectedIndexChanged += new System.EventHandler(this.comboBoxValues_SelectedIndexChanged);
            // 
            // labelWater
            // 
            this.labelWater.Location = new System.Drawing.Point(12, 320);
            this.labelWater.Name = "labelWater";
            this.labelWater.Size = new System.Drawing.Size(70, 20);
            this.labelWater.Text = "Water:";
            // 
            // comboBoxWater
            // 
            this.comboBoxWater.Location = new System.Drawing.Point(90, 320);
            this.comboBoxWater.Name = "comboBoxWater";
            this.comboBoxWater.Size = new System.Drawing.Size(150, 21);
            this.comboBoxWater.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxWater.SelectedIndexChanged += new System.EventHandler(this.comboBoxValues_SelectedIndexChanged);
            // 
            // buttonFlags
            // 
            this.buttonFlags.Location = new System.Drawing.Point(12, 346);
            this.buttonFlags.Name = "buttonFlags";
            this.buttonFlags.Size = new System.Drawing.Size(70, 23);
            this.buttonFlags.Text = "Flags";
            this.buttonFlags.Click += new System.EventHandler(this.buttonFlags_Click);
            // 
            // richTextBoxFlags
            // 
            this.richTextBoxFlags.Location = new System.Drawing.Point(90, 346);
            this.richTextBoxFlags.Name = "richTextBoxFlags";
            this.richTextBoxFlags.Size = new System.Drawing.Size(382, 40);
            this.richTextBoxFlags.ReadOnly = true;
            // 
            // labelOreType
            // 
            this.labelOreType.Location = new System.Drawing.Point(260, 216);
            this.labelOreType.Name = "labelOreType";
            this.labelOreType.Size = new System.Drawing.Size(70, 20);
            this.labelOreType.Text = "Ore:";
            // 
            // comboBoxOreType
            // 
            this.comboBoxOreType.Location = new System.Drawing.Point(330, 216);
            this.comboBoxOreType.Name = "comboBoxOreType";
            this.comboBoxOreType.Size = new System.Drawing.Size(142, 21);
            this.comboBoxOreType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOreType.SelectedIndexChanged += new System.EventHandler(this.comboBoxOreType_SelectedIndexChanged);
            // 
            // labelOreKind
            // 
            this.labelOreKind.Location = new System.Drawing.Point(260, 242);
            this.labelOreKind.Name = "labelOreKind";
            this.labelOreKind.Size = new System.Drawing.Size(70, 20);
            this.labelOreKind.Text = "Kind:";
            // 
            // comboBoxOreKind
            // 
            this.comboBoxOreKind.Location = new System.Drawing.Point(330, 242);
            this.comboBoxOreKind.Name = "comboBoxOreKind";
            this.comboBoxOreKind.Size = new System.Drawing.Size(142, 21);
            this.comboBoxOreKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOreKind.SelectedIndexChanged += new System.EventHandler(this.comboBoxOreKind_SelectedIndexChanged);
            // 
            // labelOreStart
            // 
            this.labelOreStart.Location = new System.Drawing.Point(260, 268);
            this.labelOreStart.Name = "labelOreStart";
            this.labelOreStart.Size = new System.Drawing.Size(70, 20);
            this.labelOreStart.Text = "Amount:";
            // 
            // textBoxOreStart
            // 
            this.textBoxOreStart.Location = new System.Drawing.Point(330, 268);
            this.textBoxOreStart.Name = "textBoxOreStart";
            this.textBoxOreStart.Size = new System.Drawing.Size(60, 20);
            this.textBoxOreStart.TextChanged += new System.EventHandler(this.textBoxNumbers_TextChanged);
            // 
            // labelOreReset
            // 
            this.labelOreReset.Location = new System.Drawing.Point(395, 268);
            this.labelOreReset.Name = "labelOreReset";
            this.labelOreReset.Size = new System.Drawing.Size(40, 20);
            this.labelOreReset.Text = "Reset:";
            // 
            // textBoxOreReset
            // 
            this.textBoxOreReset.Location = new System.Drawing.Point(435, 268);
            this.textBoxOreReset.Name = "textBoxOreReset";
            this.textBoxOreReset.Size = new System.Drawing.Size(37, 20);
            this.textBoxOreReset.TextChanged += new System.EventHandler(this.textBoxNumbers_TextChanged);
            // 
            // labelFlyUp
            // 
            this.labelFlyUp.Location = new System.Drawing.Point(260, 294);
            this.labelFlyUp.Name = "labelFlyUp";
            this.labelFlyUp.Size = new System.Drawing.Size(70, 20);
            this.labelFlyUp.Text = "Fly up:";
            // 
            // textBoxFlyUp
            // 
            this.textBoxFlyUp.Location = new System.Drawing.Point(330, 294);
            this.textBoxFlyUp.Name = "textBoxFlyUp";
            this.textBoxFlyUp.Size = new System.Drawing.Size(60, 20);
            this.textBoxFlyUp.TextChanged += new System.EventHandler(this.textBoxNumbers_TextChanged);
            // 
            // labelFlyDown
            // 
            this.labelFlyDown.Location = new System.Drawing.Point(395, 294);
            this.labelFlyDown.Name = "labelFlyDown";
            this.labelFlyDown.Size = new System.Drawing.Size(40, 20);
            this.labelFlyDown.Text = "Down:";
            // 
            // textBoxFlyDown
            // 
            this.textBoxFlyDown.Location = new System.Drawing.Point(435, 294);
            this.textBoxFlyDown.Name = "textBoxFlyDown";
            this.textBoxFlyDown.Size = new System.Drawing.Size(37, 20);
            this.textBoxFlyDown.TextChanged += new System.EventHandler(this.textBoxNumbers_TextChanged);
            // 
            // labelGround
            // 
            this.labelGround.Location = new System.Drawing.Point(260, 320);
            this.labelGround.Name = "labelGround";
            this.labelGround.Size = new System.Drawing.Size(70, 20);
            this.labelGround.Text = "Fall to:";
            // 
            // textBoxGround
            // 
            this.textBoxGround.Location = new System.Drawing.Point(330, 320);
            this.textBoxGround.Name = "textBoxGround";
            this.textBoxGround.Size = new System.Drawing.Size(60, 20);
            this.textBoxGround.TextChanged += new System.EventHandler(this.textBoxNumbers_TextChanged);
            // 
            // labelHeight
            // 
            this.labelHeight.Location = new System.Drawing.Point(395, 320);
            this.labelHeight.Name = "labelHeight";
            this.labelHeight.Size = new System.Drawing.Size(40, 20);
            this.labelHeight.Text = "Height:";
            // 
            // textBoxHeight
            // 
            this.textBoxHeight.Location = new System.Drawing.Point(435, 320);
            this.textBoxHeight.Name = "textBoxHeight";
            this.textBoxHeight.Size = new System.Drawing.Size(37, 20);
            this.textBoxHeight.TextChanged += new System.EventHandler(this.textBoxNumbers_TextChanged);
            // 
            // Form_Room
            // 
            this.ClientSize = new System.Drawing.Size(484, 400);
            this.Controls.Add(this.labelVnumCaption);
            this.Controls.Add(this.labelVnum);
            this.Controls.Add(this.richTextBoxName);
            this.Controls.Add(this.richTextBoxDesc);
            this.Controls.Add(this.labelSector);
            this.Controls.Add(this.comboBoxSector);
            this.Controls.Add(this.labelClimate);
            this.Controls.Add(this.comboBoxClimate);
            this.Controls.Add(this.labelNation);
            this.Controls.Add(this.comboBoxNation);
            this.Controls.Add(this.labelSize);
            this.Controls.Add(this.comboBoxSize);
            this.Controls.Add(this.labelWater);
            this.Controls.Add(this.comboBoxWater);
            this.Controls.Add(this.buttonFlags);
            this.Controls.Add(this.richTextBoxFlags);
            this.Controls.Add(this.labelOreType);
            this.Controls.Add(this.comboBoxOreType);
            this.Controls.Add(this.labelOreKind);
            this.Controls.Add(this.comboBoxOreKind);
            this.Controls.Add(this.labelOreStart);
            this.Controls.Add(this.textBoxOreStart);
            this.Controls.Add(this.labelOreReset);
            this.Controls.Add(this.textBoxOreReset);
            this.Controls.Add(this.labelFlyUp);
            this.Controls.Add(this.textBoxFlyUp);
            this.Controls.Add(this.labelFlyDown);
            this.Controls.Add(this.textBoxFlyDown);
            this.Controls.Add(this.labelGround);
            this.Controls.Add(this.textBoxGround);
            this.Controls.Add(this.labelHeight);
            this.Controls.Add(this.textBoxHeight);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Form_Room";
            this.Text = "Room";
            this.ResumeLayout(false);
        }
    }
}
