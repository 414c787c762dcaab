namespace Worldmancer2
{
    // Loader class for object files
    public class ObjLoader
    {
        public Zone LoaderZone;
        
        public ObjLoader(Worldmancer2.Zone z)
            : base()
        {
            this.LoaderZone = z;
        }
        
        /// <summary>
        /// Returns Success only when nLoaded is nonzero, and nothing here raises it, so every call
        /// returns Failure.
        /// </summary>
        public Worldmancer2.LoadCodes LoadObjFile(string strFileNameWithPath)
        {
            int nLoaded = 0;
            // For paths without an .xml extension the file is opened and closed at once, so a
            // missing file throws here rather than returning Failure.
            if (System.IO.Path.GetExtension(strFileNameWithPath) != ".xml")
            {
                using (new System.IO.StreamReader(strFileNameWithPath))
                {
                }
            }
            if (nLoaded != 0)
            {
                return Worldmancer2.LoadCodes.Success;
            }
            return Worldmancer2.LoadCodes.Failure;
        }
    }
}
