/*
 * Object prototype built on obj_data. The constructor fills in placeholder text and a fresh flag
 * block, and the properties and value accessors forward to obj_flags. Setup builds colour-stripped
 * copies of the three descriptions. Setup must run after the text fields are final, because the
 * copies are not refreshed on their own.
 */
namespace Worldmancer2
{
    public class ObjData : Worldmancer2.Structs.obj_data
    {
        public string strNoColorDescription;
        public string strNoColorShortDescription;
        public string strNoColorLongDescription;
        public float X;
        public float Y;
        public ObjData()
            : base()
        {
            // ObjLoader overwrites this -1 with the object's vnum.
            this.item_number = -1;
            this.name = "object unfinished";
            this.description = "An unfinished object is lying here.";
            this.short_description = "an unfinished object";
            this.examine_description = "This object is unfinished.\r\n";
            this.obj_flags = new Worldmancer2.Structs.obj_flag_data();
            // Sets only bit 0 of the wear flags.
            this.obj_flags.wear_flags = 1L;
        }
        
        public int Level
        {
            get
            {
                return this.obj_flags.level;
            }
            set
            {
                this.obj_flags.level = value;
            }
        }
        
        public int ItemType
        {
            get
            {
                return this.obj_flags.type_flag;
            }
            set
            {
                this.obj_flags.type_flag = value;
            }
        }
        
        /// <summary>
        /// nValueSlot must lie inside obj_flags.value, otherwise the array access throws.
        /// </summary>
        public int GetValue(int nValueSlot)
        {
            return this.obj_flags.value[nValueSlot];
        }
        
        public void SetValue(int nValueSlot, int nVal)
        {
            this.obj_flags.value[nValueSlot] = nVal;
        }
        
        /// <summary>
        /// ObjLoader.AddObj calls this for each stored object; call it again after editing any
        /// description.
        /// </summary>
        public void Setup()
        {
            this.PrepareNoColorDescs();
        }
        
        /// <summary>
        /// examine_description feeds strNoColorDescription, and description feeds
        /// strNoColorLongDescription.
        /// </summary>
        public void PrepareNoColorDescs()
        {
            this.PrepareDisplayShortDescription();
            this.PrepareDisplayLongDescription();
            this.PrepareDisplayDescription();
        }
        
        private void PrepareDisplayDescription()
        {
            this.strNoColorDescription = Utils.StripColors(this.examine_description);
        }
        
        private void PrepareDisplayShortDescription()
        {
            this.strNoColorShortDescription = Utils.StripColors(this.short_description);
        }
        
        private void PrepareDisplayLongDescription()
        {
            this.strNoColorLongDescription = Utils.StripColors(this.description);
        }
        
        /// <summary>
        /// extra_flags is an array of words, which is why the array form of the bit test is used.
        /// </summary>
        public bool ExtraFlagged(ObjExtraFlags flag)
        {
            return Worldmancer2.Structs.IS_SET_AR(this.obj_flags.extra_flags, flag);
        }
    }
}
