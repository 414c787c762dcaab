/*
 * Room record built on room_data with placeholder text and default numbers. It adds editor-side
 * fields: a mark, X and Y, a floor, two colour values, and colour-stripped copies of the name and
 * description. Setup builds those copies and resets X and Y to -99999 on every call, so calling it
 * again discards any position already set.
 */
namespace Worldmancer2
{
    public class RoomData : Worldmancer2.Structs.room_data
    {
        public bool marked;
        public int X;
        public int Y;
        public int floor;
        public int color;
        public int floor_color;
        public string strNoColorName;
        public string strNoColorDescription;
        
        /// <summary>
        /// Text form of number; it reads "-1" until a number is assigned.
        /// </summary>
        public string strNumber
        {
            get
            {
                return this.number.ToString();
            }
        }
        
        public RoomData()
            : base()
        {
            this.name = "An unfinished room";
            this.description = "This is an an unfinished room.";
            this.notes = null;
            this.windowlist = null;
            this.number = -1;
            this.sector_type = 0;
            this.climate = 0;
            this.water_type = 0;
            // Writes ore[0] and ore[1], so the base ore array must hold at least two entries.
            this.ore[0] = 0;
            this.ore[1] = 0;
            this.ore_starting_amount = 0;
            this.ore_left = 0;
            this.ore_reset = 0;
            this.ore_resets_left = 0;
            this.mine_state = 0;
            this.fly_up = -1;
            this.fly_down = -1;
            this.ground = -1;
            this.height = 0;
            this.nation_number = 0;
            this.size = -1;
        }
        
        public void Setup()
        {
            this.PrepareNoColorDescs();
            this.X = -99999;
            this.Y = -99999;
        }
        
        public void PrepareNoColorDescs()
        {
            this.PrepareDisplayName();
            this.PrepareDisplayDescription();
        }
        
        private void PrepareDisplayName()
        {
            this.strNoColorName = Utils.StripColors(this.name);
        }
        
        private void PrepareDisplayDescription()
        {
            this.strNoColorDescription = Utils.StripColors(this.description);
        }
        
        /// <summary>
        /// Tests the single room_flags value, unlike the array-based test ObjData uses for extra
        /// flags.
        /// </summary>
        public bool Flagged(RoomFlags flag)
        {
            return Worldmancer2.Structs.IS_SET(this.room_flags, flag);
        }
    }
}
