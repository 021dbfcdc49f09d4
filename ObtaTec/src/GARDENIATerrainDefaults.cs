/*
 * Adds a shared static TerrainDefaults instance to the frmObtaTec form, and defines a serializable
 * wrapper that exposes a TerrainDefaults through its Data property.
 */
using System;
using My.Acad.Introp;
using System.Xml.Serialization;

namespace ObtaTec {
    public partial class frmObtaTec : System.Windows.Forms.Form {
        public static TerrainDefaults dsTempDefaults = new TerrainDefaults();
    }


    [Serializable()]
    public class GARDENIATerrainDefaults
    {
        public TerrainDefaults Data
        {
            get { return dsDATA; }
            set { dsDATA = value; }
        }
        private TerrainDefaults dsDATA = new TerrainDefaults();
    }
}
