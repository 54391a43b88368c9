/*
 * Holds per-schedule resource settings in two forms: raw mapping and layout strings, each with a
 * default variant, and a typed RessourceMapBE object. Nothing in either class converts between the
 * strings and the map object, so whichever side a caller fills is the only one holding data.
 */
namespace ZenmeTix.BusinessEntities
{
    public class ResSettingsBE
    {
        /// <summary>
        /// Creating the map here lets code write settings.RessourceMapping.MAPTXTFIELD1 right after
        /// construction without a null check; each instance gets its own map, so changing one does
        /// not affect another.
        /// </summary>
        public ResSettingsBE()
        {
            RessourceMapping = new RessourceMapBE();
        }

        public string RESETID { get; set; }
        public string SCHEDID { get; set; }
        /// <summary>
        /// RESMAPPINGS, RESDEFAULTMAPPINGS and the two layout strings are opaque text here; no
        /// member parses them or keeps them in step with RessourceMapping.
        /// </summary>
        public string RESMAPPINGS { get; set; }
        public string RESDEFAULTMAPPINGS { get; set; }
        public string RESLAYOUT { get; set; }
        public string RESDEFAULTLAYOUT { get; set; }
        /// <summary>
        /// TYPE is an unchecked int that starts at 0.
        /// </summary>
        public int TYPE { get; set; }

        /// <summary>
        /// The setter accepts any value, including null, after which RessourceMapping is no longer
        /// guaranteed non-null.
        /// </summary>
        public RessourceMapBE RessourceMapping { get; set; }
    }

    /// <summary>
    /// Holds one mapping string per slot and a SHOW flag for most slots. The slot counts mirror
    /// RessourceBE's field groups: 25 text, 5 date, 5 double, 5 int and 5 BLN slots, plus PICTURE
    /// and COLOR.
    /// </summary>
    public class RessourceMapBE
    {
        /// <summary>
        /// Every MAP property is a string whatever the type of its slot, so the date, double, int
        /// and BLN mappings hold text too; all start as null.
        /// </summary>
        public string MAPTXTFIELD1 { get; set; }
        public string MAPTXTFIELD2 { get; set; }
        public string MAPTXTFIELD3 { get; set; }
        public string MAPTXTFIELD4 { get; set; }
        public string MAPTXTFIELD5 { get; set; }
        public string MAPTXTFIELD6 { get; set; }
        public string MAPTXTFIELD7 { get; set; }
        public string MAPTXTFIELD8 { get; set; }
        public string MAPTXTFIELD9 { get; set; }
        public string MAPTXTFIELD10 { get; set; }
        public string MAPTXTFIELD11 { get; set; }
        public string MAPTXTFIELD12 { get; set; }
        public string MAPTXTFIELD13 { get; set; }
        public string MAPTXTFIELD14 { get; set; }
        public string MAPTXTFIELD15 { get; set; }
        public string MAPTXTFIELD16 { get; set; }
        public string MAPTXTFIELD17 { get; set; }
        public string MAPTXTFIELD18 { get; set; }
        public string MAPTXTFIELD19 { get; set; }
        public string MAPTXTFIELD20 { get; set; }
        public string MAPTXTFIELD21 { get; set; }
        public string MAPTXTFIELD22 { get; set; }
        public string MAPTXTFIELD23 { get; set; }
        public string MAPTXTFIELD24 { get; set; }
        public string MAPTXTFIELD25 { get; set; }
        public string MAPDTFIELD1 { get; set; }
        public string MAPDTFIELD2 { get; set; }
        public string MAPDTFIELD3 { get; set; }
        public string MAPDTFIELD4 { get; set; }
        public string MAPDTFIELD5 { get; set; }
        public string MAPDBLFIELD1 { get; set; }
        public string MAPDBLFIELD2 { get; set; }
        public string MAPDBLFIELD3 { get; set; }
        public string MAPDBLFIELD4 { get; set; }
        public string MAPDBLFIELD5 { get; set; }
        public string MAPINTFIELD1 { get; set; }
        public string MAPINTFIELD2 { get; set; }
        public string MAPINTFIELD3 { get; set; }
        public string MAPINTFIELD4 { get; set; }
        public string MAPINTFIELD5 { get; set; }
        public string MAPBLNFIELD1 { get; set; }
        public string MAPBLNFIELD2 { get; set; }
        public string MAPBLNFIELD3 { get; set; }
        public string MAPBLNFIELD4 { get; set; }
        public string MAPBLNFIELD5 { get; set; }
        /// <summary>
        /// PICTURE and COLOR have mapping strings but no matching SHOW flag.
        /// </summary>
        public string PICTURE { get; set; }
        public string COLOR { get; set; }

        /// <summary>
        /// The 45 SHOW flags are plain bools that start false, so a fresh map has every flag off;
        /// flag N pairs with MAP property N of the same group only by name.
        /// </summary>
        public bool SHOWTXTFIELD1 { get; set; }
        public bool SHOWTXTFIELD2 { get; set; }
        public bool SHOWTXTFIELD3 { get; set; }
        public bool SHOWTXTFIELD4 { get; set; }
        public bool SHOWTXTFIELD5 { get; set; }
        public bool SHOWTXTFIELD6 { get; set; }
        public bool SHOWTXTFIELD7 { get; set; }
        public bool SHOWTXTFIELD8 { get; set; }
        public bool SHOWTXTFIELD9 { get; set; }
        public bool SHOWTXTFIELD10 { get; set; }
        public bool SHOWTXTFIELD11 { get; set; }
        public bool SHOWTXTFIELD12 { get; set; }
        public bool SHOWTXTFIELD13 { get; set; }
        public bool SHOWTXTFIELD14 { get; set; }
        public bool SHOWTXTFIELD15 { get; set; }
        public bool SHOWTXTFIELD16 { get; set; }
        public bool SHOWTXTFIELD17 { get; set; }
        public bool SHOWTXTFIELD18 { get; set; }
        public bool SHOWTXTFIELD19 { get; set; }
        public bool SHOWTXTFIELD20 { get; set; }
        public bool SHOWTXTFIELD21 { get; set; }
        public bool SHOWTXTFIELD22 { get; set; }
        public bool SHOWTXTFIELD23 { get; set; }
        public bool SHOWTXTFIELD24 { get; set; }
        public bool SHOWTXTFIELD25 { get; set; }
        /// <summary>
        /// The date, double, int and BLN groups each have exactly five flags, matching their five
        /// MAP properties.
        /// </summary>
        public bool SHOWDTFIELD1 { get; set; }
        public bool SHOWDTFIELD2 { get; set; }
        public bool SHOWDTFIELD3 { get; set; }
        public bool SHOWDTFIELD4 { get; set; }
        public bool SHOWDTFIELD5 { get; set; }
        public bool SHOWDBLFIELD1 { get; set; }
        public bool SHOWDBLFIELD2 { get; set; }
        public bool SHOWDBLFIELD3 { get; set; }
        public bool SHOWDBLFIELD4 { get; set; }
        public bool SHOWDBLFIELD5 { get; set; }
        public bool SHOWINTFIELD1 { get; set; }
        public bool SHOWINTFIELD2 { get; set; }
        public bool SHOWINTFIELD3 { get; set; }
        public bool SHOWINTFIELD4 { get; set; }
        public bool SHOWINTFIELD5 { get; set; }
        public bool SHOWBLNFIELD1 { get; set; }
        public bool SHOWBLNFIELD2 { get; set; }
        public bool SHOWBLNFIELD3 { get; set; }
        public bool SHOWBLNFIELD4 { get; set; }
        public bool SHOWBLNFIELD5 { get; set; }
    }
}
