namespace Worldmancer2 {
    public class Selectable {
        /// <summary>
        /// Find out which zone this object belongs to
        /// </summary>
        public int ZoneNumber {
            get {
                // Exact type match: a subclass of RoomData or ObjData fails both tests and reports
                // zone 0.
                if (GetType() == typeof(RoomData)) {
                    return (this as RoomData).zone;
                } else if (GetType() == typeof(ObjData)) {
                    return (this as ObjData).zone;
                }

                // Any other selectable kind belongs to zone 0.
                return 0;
            }
        }
    }
}
