/*
 * Builds and saves the resource field mapping table, and handles the resource list buttons on the
 * schedule settings form. FillRessourceMappingGrid copies 45 label/visibility pairs from
 * _resSettingsBE.RessourceMapping into an array of MappingRecord rows shown in grdMapping.
 * FillRessourceMappingBE later reads that same array back by position into the settings entity
 * before it is stored. The new, edit, delete and double-click handlers open EditRessource dialogs
 * or remove rows, set the shared Globals.ErfassStatus flag first, and reload the list through
 * GetAllRessources when something changed. The fill, read-back, save order matters because the
 * read-back depends on the grid still holding the array built here.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;

namespace ZenmeTix.Presentation
{
    partial class ScheduleSettings
    {
        /// <summary>
        /// Turns the flat mapping fields of the settings entity into one grid row per field. The
        /// grid becomes editable per row, with no column per property.
        /// </summary>
        private void FillRessourceMappingGrid()
        {
            // Each record pairs a caption from _ressourceHandler with the stored mapping label and
            // its show flag. The order is fixed and FillRessourceMappingBE relies on it by index:
            // 25 text fields at 0–24, 5 DT fields at 25–29, 5 DBL fields at 30–34, 5 INT fields at
            // 35–39 and 5 BLN fields at 40–44. Inserting, removing or reordering an entry here
            // shifts every later index. Each later entry would then be written back into the wrong
            // entity property, unless the read-back is changed to match.
            var mappingRecords = new[]
                            {
                                new MappingRecord(_ressourceHandler.GetString("MAPTXTFIELD1"),
                                                  _resSettingsBE.RessourceMapping.MAPTXTFIELD1,
                                                  _resSettingsBE.RessourceMapping.SHOWTXTFIELD1),
                                new MappingRecord(_ressourceHandler.GetString("MAPTXTFIELD2"),
                                                  _resSettingsBE.RessourceMapping.MAPTXTFIELD2,
                                                  _resSettingsBE.RessourceMapping.SHOWTXTFIELD2),
                                new MappingRecord(_ressourceHandler.GetString("MAPTXTFIELD3"),
                                                  _resSettingsBE.RessourceMapping.MAPTXTFIELD3,
                                                  _resSettingsBE.RessourceMapping.SHOWTXTFIELD3),
                                new MappingRecord(_ressourceHandler.GetString("MAPTXTFIELD4"),
                                                  _resSettingsBE.RessourceMapping.MAPTXTFIELD4,
                                                  _resSettingsBE.RessourceMapping.SHOWTXTFIELD4),
                                new MappingRecord(_ressourceHandler.GetString("MAPTXTFIELD5"),
                                                  _resSettingsBE.RessourceMapping.MAPTXTFIELD5,
                                                  _resSettingsBE.RessourceMapping.SHOWTXTFIELD5),
                                new MappingRecord(_ressourceHandler.GetString("MAPTXTFIELD6"),
                                                  _resSettingsBE.RessourceMapping.MAPTXTFIELD6,
                                                  _resSettingsBE.RessourceMapping.SHOWTXTFIELD6),
                                new MappingRecord(_ressourceHandler.GetString("MAPTXTFIELD7"),
                                                  _resSettingsBE.RessourceMapping.MAPTXTFIELD7,
                                                  _resSettingsBE.RessourceMapping.SHOWTXTFIELD7),
                                new MappingRecord(_ressourceHandler.GetString("MAPTXTFIELD8"),
                                                  _resSettingsBE.RessourceMapping.MAPTXTFIELD8,
                                                  _resSettingsBE.RessourceMapping.SHOWTXTFIELD8),
                                new MappingRecord(_ressourceHandler.GetString("MAPTXTFIELD9"),
                                                  _resSettingsBE.RessourceMapping.MAPTXTFIELD9,
                                                  _resSettingsBE.RessourceMapping.SHOWTXTFIELD9),
                                new MappingRecord(_ressourceHandler.GetString("MAPTXTFIELD10"),
                                                  _resSettingsBE.RessourceMapping.MAPTXTFIELD10,
                                                  _resSettingsBE.RessourceMapping.SHOWTXTFIELD10),
                                new MappingRecord(_ressourceHandler.GetString("MAPTXTFIELD11"),
                                                  _resSettingsBE.RessourceMapping.MAPTXTFIELD11,
                                                  _resSettingsBE.RessourceMapping.SHOWTXTFIELD11),
                                new MappingRecord(_ressourceHandler.GetString("MAPTXTFIELD12"),
                                                  _resSettingsBE.RessourceMapping.MAPTXTFIELD12,
                                                  _resSettingsBE.RessourceMapping.SHOWTXTFIELD12),
                                new MappingRecord(_ressourceHandler.GetString("MAPTXTFIELD13"),
                                                  _resSettingsBE.RessourceMapping.MAPTXTFIELD13,
                                                  _resSettingsBE.RessourceMapping.SHOWTXTFIELD13),
                                new MappingRecord(_ressourceHandler.GetString("MAPTXTFIELD14"),
                                                  _resSettingsBE.RessourceMapping.MAPTXTFIELD14,
                                                  _resSettingsBE.RessourceMapping.SHOWTXTFIELD14),
                                new MappingRecord(_ressourceHandler.GetString("MAPTXTFIELD15"),
                                                  _resSettingsBE.RessourceMapping.MAPTXTFIELD15,
                                                  _resSettingsBE.RessourceMapping.SHOWTXTFIELD15),
                                new MappingRecord(_ressourceHandler.GetString("MAPTXTFIELD16"),
                                                  _resSettingsBE.RessourceMapping.MAPTXTFIELD16,
                                                  _resSettingsBE.RessourceMapping.SHOWTXTFIELD16),
                                new MappingRecord(_ressourceHandler.GetString("MAPTXTFIELD17"),
                                                  _resSettingsBE.RessourceMapping.MAPTXTFIELD17,
                                                  _resSettingsBE.RessourceMapping.SHOWTXTFIELD17),
                                new MappingRecord(_ressourceHandler.GetString("MAPTXTFIELD18"),
                                                  _resSettingsBE.RessourceMapping.MAPTXTFIELD18,
                                                  _resSettingsBE.RessourceMapping.SHOWTXTFIELD18),
                                new MappingRecord(_ressourceHandler.GetString("MAPTXTFIELD19"),
                                                  _resSettingsBE.RessourceMapping.MAPTXTFIELD19,
                                                  _resSettingsBE.RessourceMapping.SHOWTXTFIELD19),
                                new MappingRecord(_ressourceHandler.GetString("MAPTXTFIELD20"),
                                                  _resSettingsBE.RessourceMapping.MAPTXTFIELD20,
                                                  _resSettingsBE.RessourceMapping.SHOWTXTFIELD20),
                                new MappingRecord(_ressourceHandler.GetString("MAPTXTFIELD21"),
                                                  _resSettingsBE.RessourceMapping.MAPTXTFIELD21,
                                                  _resSettingsBE.RessourceMapping.SHOWTXTFIELD21),
                                new MappingRecord(_ressourceHandler.GetString("MAPTXTFIELD22"),
                                                  _resSettingsBE.RessourceMapping.MAPTXTFIELD22,
                                                  _resSettingsBE.RessourceMapping.SHOWTXTFIELD22),
                                new MappingRecord(_ressourceHandler.GetString("MAPTXTFIELD23"),
                                                  _resSettingsBE.RessourceMapping.MAPTXTFIELD23,
                                                  _resSettingsBE.RessourceMapping.SHOWTXTFIELD23),
                                new MappingRecord(_ressourceHandler.GetString("MAPTXTFIELD24"),
                                                  _resSettingsBE.RessourceMapping.MAPTXTFIELD24,
                                                  _resSettingsBE.RessourceMapping.SHOWTXTFIELD24),
                                new MappingRecord(_ressourceHandler.GetString("MAPTXTFIELD25"),
                                                  _resSettingsBE.RessourceMapping.MAPTXTFIELD25,
                                                  _resSettingsBE.RessourceMapping.SHOWTXTFIELD25),
                                new MappingRecord(_ressourceHandler.GetString("MAPDTFIELD1"),
                                                  _resSettingsBE.RessourceMapping.MAPDTFIELD1,
                                                  _resSettingsBE.RessourceMapping.SHOWDTFIELD1),
                                new MappingRecord(_ressourceHandler.GetString("MAPDTFIELD2"),
                                                  _resSettingsBE.RessourceMapping.MAPDTFIELD2,
                                                  _resSettingsBE.RessourceMapping.SHOWDTFIELD2),
                                new MappingRecord(_ressourceHandler.GetString("MAPDTFIELD3"),
                                                  _resSettingsBE.RessourceMapping.MAPDTFIELD3,
                                                  _resSettingsBE.RessourceMapping.SHOWDTFIELD3),
                                new MappingRecord(_ressourceHandler.GetString("MAPDTFIELD4"),
                                                  _resSettingsBE.RessourceMapping.MAPDTFIELD4,
                                                  _resSettingsBE.RessourceMapping.SHOWDTFIELD4),
                                new MappingRecord(_ressourceHandler.GetString("MAPDTFIELD5"),
                                                  _resSettingsBE.RessourceMapping.MAPDTFIELD5,
                                                  _resSettingsBE.RessourceMapping.SHOWDTFIELD5),
                                new MappingRecord(_ressourceHandler.GetString("MAPDBLFIELD1"),
                                                  _resSettingsBE.RessourceMapping.MAPDBLFIELD1,
                                                  _resSettingsBE.RessourceMapping.SHOWDBLFIELD1),
                                new MappingRecord(_ressourceHandler.GetString("MAPDBLFIELD2"),
                                                  _resSettingsBE.RessourceMapping.MAPDBLFIELD2,
                                                  _resSettingsBE.RessourceMapping.SHOWDBLFIELD2),
                                new MappingRecord(_ressourceHandler.GetString("MAPDBLFIELD3"),
                                                  _resSettingsBE.RessourceMapping.MAPDBLFIELD3,
                                                  _resSettingsBE.RessourceMapping.SHOWDBLFIELD3),
                                new MappingRecord(_ressourceHandler.GetString("MAPDBLFIELD4"),
                                                  _resSettingsBE.RessourceMapping.MAPDBLFIELD4,
                                                  _resSettingsBE.RessourceMapping.SHOWDBLFIELD4),
                                new MappingRecord(_ressourceHandler.GetString("MAPDBLFIELD5"),
                                                  _resSettingsBE.RessourceMapping.MAPDBLFIELD5,
                                                  _resSettingsBE.RessourceMapping.SHOWDBLFIELD5),
                                new MappingRecord(_ressourceHandler.GetString("MAPINTFIELD1"),
                                                  _resSettingsBE.RessourceMapping.MAPINTFIELD1,
                                                  _resSettingsBE.RessourceMapping.SHOWINTFIELD1),
                                new MappingRecord(_ressourceHandler.GetString("MAPINTFIELD2"),
                                                  _resSettingsBE.RessourceMapping.MAPINTFIELD2,
                                                  _resSettingsBE.RessourceMapping.SHOWINTFIELD2),
                                new MappingRecord(_ressourceHandler.GetString("MAPINTFIELD3"),
                                                  _resSettingsBE.RessourceMapping.MAPINTFIELD3,
                                                  _resSettingsBE.RessourceMapping.SHOWINTFIELD3),
                                new MappingRecord(_ressourceHandler.GetString("MAPINTFIELD4"),
                                                  _resSettingsBE.RessourceMapping.MAPINTFIELD4,
                                                  _resSettingsBE.RessourceMapping.SHOWINTFIELD4),
                                new MappingRecord(_ressourceHandler.GetString("MAPINTFIELD5"),
                                                  _resSettingsBE.RessourceMapping.MAPINTFIELD5,
                                                  _resSettingsBE.RessourceMapping.SHOWINTFIELD5),
                                new MappingRecord(_ressourceHandler.GetString("MAPBLNFIELD1"),
                                                  _resSettingsBE.RessourceMapping.MAPBLNFIELD1,
                                                  _resSettingsBE.RessourceMapping.SHOWBLNFIELD1),
                                new MappingRecord(_ressourceHandler.GetString("MAPBLNFIELD2"),
                                                  _resSettingsBE.RessourceMapping.MAPBLNFIELD2,
                                                  _resSettingsBE.RessourceMapping.SHOWBLNFIELD2),
                                new MappingRecord(_ressourceHandler.GetString("MAPBLNFIELD3"),
                                                  _resSettingsBE.RessourceMapping.MAPBLNFIELD3,
                                                  _resSettingsBE.RessourceMapping.SHOWBLNFIELD3),
                                new MappingRecord(_ressourceHandler.GetString("MAPBLNFIELD4"),
                                                  _resSettingsBE.RessourceMapping.MAPBLNFIELD4,
                                                  _resSettingsBE.RessourceMapping.SHOWBLNFIELD4),
                                new MappingRecord(_ressourceHandler.GetString("MAPBLNFIELD5"),
                                                  _resSettingsBE.RessourceMapping.MAPBLNFIELD5,
                                                  _resSettingsBE.RessourceMapping.SHOWBLNFIELD5)
                            };
            // The array itself becomes the data source, not a copy or a list. Edits the user makes
            // in the grid therefore land on these MappingRecord objects, which
            // FillRessourceMappingBE reads back.
            grdMapping.DataSource = mappingRecords;


        }            
            

        /// <summary>
        /// Writes the grid's current rows back into _resSettingsBE.RessourceMapping, one index per
        /// property, mirroring the construction order in FillRessourceMappingGrid. It changes only
        /// the in-memory entity. Persisting is left to the caller, as btnSaveRessourceMapping_Click
        /// does with UpdateMappings.
        /// </summary>
        private void FillRessourceMappingBE()
        {
            // The cast expects exactly the MappingRecord array assigned in
            // FillRessourceMappingGrid. If the grid was never filled, DataSource is null and the
            // first index access throws. If something else was bound, the cast itself throws.
            var mappingRecords = (MappingRecord[])grdMapping.DataSource;
            // Index 0 is the first entry built in FillRessourceMappingGrid, the MAPTXTFIELD1 row.
            // Each following block moves one index and one property further, so index 9 feeds
            // MAPTXTFIELD10.
            var mappingRecord = mappingRecords[0];
            // The label and flag are passed through Convert before assignment, so the entity
            // receives a string and a bool regardless of how the grid stored the edited cell
            // values.
            _resSettingsBE.RessourceMapping.MAPTXTFIELD1 = Convert.ToString(mappingRecord.MappingLabel);
            // The show flag decides visibility per mapped field, and is stored next to the label
            // for the same row.
            _resSettingsBE.RessourceMapping.SHOWTXTFIELD1 = Convert.ToBoolean(mappingRecord.Show);

            mappingRecord = mappingRecords[1];
            _resSettingsBE.RessourceMapping.MAPTXTFIELD2 = Convert.ToString(mappingRecord.MappingLabel);
            _resSettingsBE.RessourceMapping.SHOWTXTFIELD2 = Convert.ToBoolean(mappingRecord.Show);

            mappingRecord = mappingRecords[2];
            _resSettingsBE.RessourceMapping.MAPTXTFIELD3 = Convert.ToString(mappingRecord.MappingLabel);
            _resSettingsBE.RessourceMapping.SHOWTXTFIELD3 = Convert.ToBoolean(mappingRecord.Show);

            mappingRecord = mappingRecords[3];
            _resSettingsBE.RessourceMapping.MAPTXTFIELD4 = Convert.ToString(mappingRecord.MappingLabel);
            _resSettingsBE.RessourceMapping.SHOWTXTFIELD4 = Convert.ToBoolean(mappingRecord.Show);

            mappingRecord = mappingRecords[4];
            _resSettingsBE.RessourceMapping.MAPTXTFIELD5 = Convert.ToString(mappingRecord.MappingLabel);
            _resSettingsBE.RessourceMapping.SHOWTXTFIELD5 = Convert.ToBoolean(mappingRecord.Show);

            mappingRecord = mappingRecords[5];
            _resSettingsBE.RessourceMapping.MAPTXTFIELD6 = Convert.ToString(mappingRecord.MappingLabel);
            _resSettingsBE.RessourceMapping.SHOWTXTFIELD6 = Convert.ToBoolean(mappingRecord.Show);

            mappingRecord = mappingRecords[6];
            _resSettingsBE.RessourceMapping.MAPTXTFIELD7 = Convert.ToString(mappingRecord.MappingLabel);
            _resSettingsBE.RessourceMapping.SHOWTXTFIELD7 = Convert.ToBoolean(mappingRecord.Show);

            mappingRecord = mappingRecords[7];
            _resSettingsBE.RessourceMapping.MAPTXTFIELD8 = Convert.ToString(mappingRecord.MappingLabel);
            _resSettingsBE.RessourceMapping.SHOWTXTFIELD8 = Convert.ToBoolean(mappingRecord.Show);

            mappingRecord = mappingRecords[8];
            _resSettingsBE.RessourceMapping.MAPTXTFIELD9 = Convert.ToString(mappingRecord.MappingLabel);
            _resSettingsBE.RessourceMapping.SHOWTXTFIELD9 = Convert.ToBoolean(mappingRecord.Show);

            mappingRecord = mappingRecords[9];
            _resSettingsBE.RessourceMapping.MAPTXTFIELD10 = Convert.ToString(mappingRecord.MappingLabel);
            _resSettingsBE.RessourceMapping.SHOWTXTFIELD10 = Convert.ToBoolean(mappingRecord.Show);

            mappingRecord = mappingRecords[10];
            _resSettingsBE.RessourceMapping.MAPTXTFIELD11 = Convert.ToString(mappingRecord.MappingLabel);
            _resSettingsBE.RessourceMapping.SHOWTXTFIELD11 = Convert.ToBoolean(mappingRecord.Show);

            mappingRecord = mappingRecords[11];
            _resSettingsBE.RessourceMapping.MAPTXTFIELD12 = Convert.ToString(mappingRecord.MappingLabel);
            _resSettingsBE.RessourceMapping.SHOWTXTFIELD12 = Convert.ToBoolean(mappingRecord.Show);

            mappingRecord = mappingRecords[12];
            _resSettingsBE.RessourceMapping.MAPTXTFIELD13 = Convert.ToString(mappingRecord.MappingLabel);
            _resSettingsBE.RessourceMapping.SHOWTXTFIELD13 = Convert.ToBoolean(mappingRecord.Show);

            mappingRecord = mappingRecords[13];
            _resSettingsBE.RessourceMapping.MAPTXTFIELD14 = Convert.ToString(mappingRecord.MappingLabel);
            _resSettingsBE.RessourceMapping.SHOWTXTFIELD14 = Convert.ToBoolean(mappingRecord.Show);

            mappingRecord = mappingRecords[14];
            _resSettingsBE.RessourceMapping.MAPTXTFIELD15 = Convert.ToString(mappingRecord.MappingLabel);
            _resSettingsBE.RessourceMapping.SHOWTXTFIELD15 = Convert.ToBoolean(mappingRecord.Show);

            mappingRecord = mappingRecords[15];
            _resSettingsBE.RessourceMapping.MAPTXTFIELD16 = Convert.ToString(mappingRecord.MappingLabel);
            _resSettingsBE.RessourceMapping.SHOWTXTFIELD16 = Convert.ToBoolean(mappingRecord.Show);

            mappingRecord = mappingRecords[16];
            _resSettingsBE.RessourceMapping.MAPTXTFIELD17 = Convert.ToString(mappingRecord.MappingLabel);
            _resSettingsBE.RessourceMapping.SHOWTXTFIELD17 = Convert.ToBoolean(mappingRecord.Show);

            mappingRecord = mappingRecords[17];
            _resSettingsBE.RessourceMapping.MAPTXTFIELD18 = Convert.ToString(mappingRecord.MappingLabel);
            _resSettingsBE.RessourceMapping.SHOWTXTFIELD18 = Convert.ToBoolean(mappingRecord.Show);

            mappingRecord = mappingRecords[18];
            _resSettingsBE.RessourceMapping.MAPTXTFIELD19 = Convert.ToString(mappingRecord.MappingLabel);
            _resSettingsBE.RessourceMapping.SHOWTXTFIELD19 = Convert.ToBoolean(mappingRecord.Show);

            mappingRecord = mappingRecords[19];
            _resSettingsBE.RessourceMapping.MAPTXTFIELD20 = Convert.ToString(mappingRecord.MappingLabel);
            _resSettingsBE.RessourceMapping.SHOWTXTFIELD20 = Convert.ToBoolean(mappingRecord.Show);

            mappingRecord = mappingRecords[20];
            _resSettingsBE.RessourceMapping.MAPTXTFIELD21 = Convert.ToString(mappingRecord.MappingLabel);
            _resSettingsBE.RessourceMapping.SHOWTXTFIELD21 = Convert.ToBoolean(mappingRecord.Show);

            mappingRecord = mappingRecords[21];
            _resSettingsBE.RessourceMapping.MAPTXTFIELD22 = Convert.ToString(mappingRecord.MappingLabel);
            _resSettingsBE.RessourceMapping.SHOWTXTFIELD22 = Convert.ToBoolean(mappingRecord.Show);

            mappingRecord = mappingRecords[22];
            _resSettingsBE.RessourceMapping.MAPTXTFIELD23 = Convert.ToString(mappingRecord.MappingLabel);
            _resSettingsBE.RessourceMapping.SHOWTXTFIELD23 = Convert.ToBoolean(mappingRecord.Show);

            mappingRecord = mappingRecords[23];
            _resSettingsBE.RessourceMapping.MAPTXTFIELD24 = Convert.ToString(mappingRecord.MappingLabel);
            _resSettingsBE.RessourceMapping.SHOWTXTFIELD24 = Convert.ToBoolean(mappingRecord.Show);

            mappingRecord = mappingRecords[24];
            _resSettingsBE.RessourceMapping.MAPTXTFIELD25 = Convert.ToString(mappingRecord.MappingLabel);
            _resSettingsBE.RessourceMapping.SHOWTXTFIELD25 = Convert.ToBoolean(mappingRecord.Show);

            // Index 25 starts the DT group. 25 text rows come first (0–24), so DT field n sits at
            // index 24 + n, for example DT field 5 at index 29.
            mappingRecord = mappingRecords[25];
            _resSettingsBE.RessourceMapping.MAPDTFIELD1 = Convert.ToString(mappingRecord.MappingLabel);
            _resSettingsBE.RessourceMapping.SHOWDTFIELD1 = Convert.ToBoolean(mappingRecord.Show);

            mappingRecord = mappingRecords[26];
            _resSettingsBE.RessourceMapping.MAPDTFIELD2 = Convert.ToString(mappingRecord.MappingLabel);
            _resSettingsBE.RessourceMapping.SHOWDTFIELD2 = Convert.ToBoolean(mappingRecord.Show);

            mappingRecord = mappingRecords[27];
            _resSettingsBE.RessourceMapping.MAPDTFIELD3 = Convert.ToString(mappingRecord.MappingLabel);
            _resSettingsBE.RessourceMapping.SHOWDTFIELD3 = Convert.ToBoolean(mappingRecord.Show);

            mappingRecord = mappingRecords[28];
            _resSettingsBE.RessourceMapping.MAPDTFIELD4 = Convert.ToString(mappingRecord.MappingLabel);
            _resSettingsBE.RessourceMapping.SHOWDTFIELD4 = Convert.ToBoolean(mappingRecord.Show);

            mappingRecord = mappingRecords[29];
            _resSettingsBE.RessourceMapping.MAPDTFIELD5 = Convert.ToString(mappingRecord.MappingLabel);
            _resSettingsBE.RessourceMapping.SHOWDTFIELD5 = Convert.ToBoolean(mappingRecord.Show);

            // Index 30 starts the DBL group, after the 5 DT rows. DBL field n is at index 29 + n.
            mappingRecord = mappingRecords[30];
            _resSettingsBE.RessourceMapping.MAPDBLFIELD1 = Convert.ToString(mappingRecord.MappingLabel);
            _resSettingsBE.RessourceMapping.SHOWDBLFIELD1 = Convert.ToBoolean(mappingRecord.Show);

            mappingRecord = mappingRecords[31];
            _resSettingsBE.RessourceMapping.MAPDBLFIELD2 = Convert.ToString(mappingRecord.MappingLabel);
            _resSettingsBE.RessourceMapping.SHOWDBLFIELD2 = Convert.ToBoolean(mappingRecord.Show);

            mappingRecord = mappingRecords[32];
            _resSettingsBE.RessourceMapping.MAPDBLFIELD3 = Convert.ToString(mappingRecord.MappingLabel);
            _resSettingsBE.RessourceMapping.SHOWDBLFIELD3 = Convert.ToBoolean(mappingRecord.Show);

            mappingRecord = mappingRecords[33];
            _resSettingsBE.RessourceMapping.MAPDBLFIELD4 = Convert.ToString(mappingRecord.MappingLabel);
            _resSettingsBE.RessourceMapping.SHOWDBLFIELD4 = Convert.ToBoolean(mappingRecord.Show);

            mappingRecord = mappingRecords[34];
            _resSettingsBE.RessourceMapping.MAPDBLFIELD5 = Convert.ToString(mappingRecord.MappingLabel);
            _resSettingsBE.RessourceMapping.SHOWDBLFIELD5 = Convert.ToBoolean(mappingRecord.Show);

            // Index 35 starts the INT group. INT field n is at index 34 + n, for example INT field
            // 3 at index 37.
            mappingRecord = mappingRecords[35];
            _resSettingsBE.RessourceMapping.MAPINTFIELD1 = Convert.ToString(mappingRecord.MappingLabel);
            _resSettingsBE.RessourceMapping.SHOWINTFIELD1 = Convert.ToBoolean(mappingRecord.Show);

            mappingRecord = mappingRecords[36];
            _resSettingsBE.RessourceMapping.MAPINTFIELD2 = Convert.ToString(mappingRecord.MappingLabel);
            _resSettingsBE.RessourceMapping.SHOWINTFIELD2 = Convert.ToBoolean(mappingRecord.Show);

            mappingRecord = mappingRecords[37];
            _resSettingsBE.RessourceMapping.MAPINTFIELD3 = Convert.ToString(mappingRecord.MappingLabel);
            _resSettingsBE.RessourceMapping.SHOWINTFIELD3 = Convert.ToBoolean(mappingRecord.Show);

            mappingRecord = mappingRecords[38];
            _resSettingsBE.RessourceMapping.MAPINTFIELD4 = Convert.ToString(mappingRecord.MappingLabel);
            _resSettingsBE.RessourceMapping.SHOWINTFIELD4 = Convert.ToBoolean(mappingRecord.Show);

            mappingRecord = mappingRecords[39];
            _resSettingsBE.RessourceMapping.MAPINTFIELD5 = Convert.ToString(mappingRecord.MappingLabel);
            _resSettingsBE.RessourceMapping.SHOWINTFIELD5 = Convert.ToBoolean(mappingRecord.Show);

            // Index 40 starts the BLN group, the last five rows. The final block reads index 44,
            // so the array must hold at least 45 entries or this throws.
            mappingRecord = mappingRecords[40];
            _resSettingsBE.RessourceMapping.MAPBLNFIELD1 = Convert.ToString(mappingRecord.MappingLabel);
            _resSettingsBE.RessourceMapping.SHOWBLNFIELD1 = Convert.ToBoolean(mappingRecord.Show);

            mappingRecord = mappingRecords[41];
            _resSettingsBE.RessourceMapping.MAPBLNFIELD2 = Convert.ToString(mappingRecord.MappingLabel);
            _resSettingsBE.RessourceMapping.SHOWBLNFIELD2 = Convert.ToBoolean(mappingRecord.Show);

            mappingRecord = mappingRecords[42];
            _resSettingsBE.RessourceMapping.MAPBLNFIELD3 = Convert.ToString( mappingRecord.MappingLabel);
            _resSettingsBE.RessourceMapping.SHOWBLNFIELD3 = Convert.ToBoolean(mappingRecord.Show);

            mappingRecord = mappingRecords[43];
            _resSettingsBE.RessourceMapping.MAPBLNFIELD4 = Convert.ToString( mappingRecord.MappingLabel);
            _resSettingsBE.RessourceMapping.SHOWBLNFIELD4 = Convert.ToBoolean(mappingRecord.Show);

            mappingRecord = mappingRecords[44];
            _resSettingsBE.RessourceMapping.MAPBLNFIELD5 = Convert.ToString( mappingRecord.MappingLabel);
            _resSettingsBE.RessourceMapping.SHOWBLNFIELD5 = Convert.ToBoolean(mappingRecord.Show);

        }

        /// <summary>
        /// Saves the mapping grid: it copies the grid rows into the entity, persists the entity,
        /// then shows a message.
        /// </summary>
        private void btnSaveRessourceMapping_Click(object sender, EventArgs e)
        {

            // Must run before UpdateMappings. Otherwise the stored entity would still hold the
            // values loaded before the user edited the grid.
            FillRessourceMappingBE();
            // The whole _resSettingsBE is passed, so the mapping fields are saved together with
            // whatever other settings the entity currently holds.
            _resSettingsDA.UpdateMappings(_resSettingsBE);
            // The message appears only after UpdateMappings returns. If the update throws, the
            // handler ends there and no message is shown.
            ZenmeTix.Common.JVHelper.ShowMessageDialog(
                ZenmeTix.Common.JVHelper.ResourceHandler.GetMessage("msg1083"),
                ZenmeTix.Common.MessageType.mTypeWarning,
                1
                );
        }

        /// <summary>
        /// Opens the EditRessource dialog in the mode built from the settings entity and the true
        /// flag, for the resource layout, and waits for it to close. Nothing is reloaded
        /// afterwards, whatever the dialog result.
        /// </summary>
        private void nbRessourceLayout_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
             // The wait cursor covers only the construction of the dialog, which may take time
             // before it becomes visible.
             Cursor = Cursors.WaitCursor;
            // The using block disposes the modal form once ShowDialog returns. Each click builds a
            // fresh dialog.
            using (var editLoSettings = new EditRessource(_resSettingsBE,true))                
            {
                // The cursor is reset before ShowDialog blocks. Otherwise the wait cursor would
                // stay on the form for as long as the dialog is open.
                Cursor = Cursors.Default;
                editLoSettings.ShowDialog();
            }
        }
    

        /// <summary>
        /// Creates a new resource: a blank entity is edited in EditRessource, and the list reloads
        /// only if the dialog returns OK.
        /// </summary>
        private void btnResNew_Click(object sender, EventArgs e)
        {
            // The wait cursor spans entity and dialog construction, and is restored before the
            // modal dialog is shown.
            Cursor = Cursors.WaitCursor;
            // The new, empty entity is stored in the shared _ressourceBE field. Any later code
            // reading that field sees this blank resource, even if the dialog is cancelled.
            _ressourceBE = new ZenmeTix.BusinessEntities.RessourceBE();
            // The dialog gets both the resource to fill and the settings entity, the same settings
            // object edited on this form.
            var editRessource = new EditRessource(_ressourceBE,_resSettingsBE);
            Cursor = Cursors.Default;
            // The global ErfassStatus flag is set to New before ShowDialog, so the dialog sees the
            // create mode while it runs. The edit handler sets Update instead. The value stays set
            // after the dialog closes.
            ZenmeTix.Common.Globals.ErfassStatus = (int)ZenmeTix.Common.Globals.ErfassStatusTypes.New;
            // bar1 on the dialog is hidden for dialogs opened from these list buttons. Both the
            // new and the edit handler do this before showing.
            editRessource.bar1.Visible = false;
            // Only an OK result refreshes the resource list. Cancel or close leaves the grid as it
            // was and discards nothing that was already saved.
            if (editRessource.ShowDialog() == DialogResult.OK)
            {
                GetAllRessources();
            }
        }

       

        /// <summary>
        /// Edits the resource in the focused grid row. It also serves as the double-click action on
        /// the list.
        /// </summary>
        private void btnResEdit_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;                       
            // The focused row's bound object is cast to RessourceBE and edited in place, since the
            // dialog receives that same instance. The double-click path calls this only when the
            // binding source has at least one row.
            _ressourceBE = (ZenmeTix.BusinessEntities.RessourceBE)(grdSelectRessourceView.GetRow(grdSelectRessourceView.FocusedRowHandle));
            // Sets the shared flag to Update before the dialog is constructed and shown, so
            // EditRessource runs in edit mode rather than create mode.
            ZenmeTix.Common.Globals.ErfassStatus = (int)ZenmeTix.Common.Globals.ErfassStatusTypes.Update;
            // Receives the focused entity together with the settings, like the new path, so one
            // dialog class serves both modes depending on ErfassStatus.
            EditRessource editRessource = new EditRessource(_ressourceBE,_resSettingsBE);    
            Cursor = Cursors.Default;
            // Hides bar1 as the new path does, then reloads the list on OK so changes made in the
            // dialog show up in the grid.
            editRessource.bar1.Visible = false;
            if (editRessource.ShowDialog() == DialogResult.OK)
            {
                GetAllRessources();
            }
        }

        /// <summary>
        /// Deletes the focused resource together with its group memberships and schedule items. It
        /// may ask for confirmation first and refuses to delete the last remaining resource.
        /// </summary>
        private void btnResDelete_Click(object sender, EventArgs e)
        {
            // Starts as true, so deletion goes ahead without a prompt unless the user setting asks
            // for one.
            var messageOk = true;
            // Only the exact value 1 turns on the confirmation. Any other WarnOnDelete value skips
            // the question entirely.
            if (_activeUserBE.UserSettingsBE.UsrGenerell.WarnOnDelete == 1)
            {
                messageOk = false;
                // The question dialog result must be DialogResult.OK for messageOk to become true
                // again. Any other button leaves it false and the handler does nothing further.
                if (
                    ZenmeTix.Common.JVHelper.ShowMessageDialog(
                        ZenmeTix.Common.JVHelper.ResourceHandler.GetMessage("msg1003"),
                        ZenmeTix.Common.MessageType.mTypeQuestion,
                        4) == DialogResult.OK)
                {
                    messageOk = true;
                }
            }
            // Reached with true either when no warning is configured or when the user confirmed.
            if (messageOk)
            {
                // Refuses to delete when the stored count is 1 or less. For example, with one
                // resource left the count check fails and msg1101 is shown. With two, the focused
                // one is deleted and one remains.
                if (_ressourceDA.CountRessources() > 1)
                {
                    // The RESID cell of the focused row is read as text. The same id is used for
                    // both the resource delete and the group membership delete below.
                    var resId = (grdSelectRessourceView.GetRowCellValue(grdSelectRessourceView.FocusedRowHandle,"RESID")).ToString();
                   
                    // Removes the resource record first. The grid still shows the row at this
                    // point, which lets the schedule id below be read from it after the deletes.
                    _ressourceDA.DeleteRessource(resId);
                    
                    // Removes the resource from every resource group by the same id, so no group
                    // keeps pointing at the deleted resource.
                    _resGrpRessourceIdDA.DeleteRessourcesOfRessouceGroup(resId);
                    
                    // The schedule items are deleted by the RESSCHEDID cell of the still-focused
                    // row, converted to int. This works only because the grid has not been
                    // reloaded yet. Calling GetAllRessources before this line would move the focus
                    // and read another row's id.
                    _scheduleItemsDA.DeleteScheduleItemsOfRessource(Convert.ToInt32(grdSelectRessourceView.GetRowCellValue(grdSelectRessourceView.FocusedRowHandle, "RESSCHEDID")));
                    // The reload runs last, after all three deletes, so the grid drops the removed
                    // row and focus moves to a remaining one.
                    GetAllRessources();
                }
                else
                {
                    // Shown in place of a delete when only one resource is left. No data is
                    // changed on this path.
                    ZenmeTix.Common.JVHelper.ShowMessageDialog(
                        ZenmeTix.Common.JVHelper.ResourceHandler.GetMessage("msg1101"),
                        ZenmeTix.Common.MessageType.mTypeWarning,
                        1
                        );
                }
            }
        }

        /// <summary>
        /// Opens the edit dialog for the focused resource when the user double-clicks the list.
        /// </summary>
        private void grdSelectRessourceView_DoubleClick(object sender, EventArgs e)
        {
            // The check on the binding source keeps a double-click on an empty grid from reaching
            // the edit handler, which reads the focused row. The null sender and args are passed
            // because btnResEdit_Click does not use them.
            if (ressourceBEBindingSource.Count > 0)
                btnResEdit_Click(null,null);
        }
    }
}
