/*
 * Builds a seven-row weekday table of up to three from/to ranges per day, fills or clears those
 * ranges in a grid bound to it, and checks whether an appointment lies within a resource's working
 * hours and is not on a blocked holiday. CreateAssignmentTable fixes the row order Monday to
 * Sunday, and FillWorkingTimes and ClearWorkingTimes reach those rows by index through the grid's
 * first view. IsValidWorkingTime gets settings through GetWorkingInfo, which tries the resource,
 * then the schedule, then the global level. CalcTimeInterval places each of the day's ranges on
 * the appointment's date, and the appointment passes if it overlaps any of them. Setting values
 * whose year is 1900 count as unset throughout.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using ZenmeTix.BusinessEntities;
using ZenmeTix.DataAdapter;

using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;

using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Utils;



namespace ZenmeTix.Presentation
{
    public class WorkingTimeHelper

    {
        /// <summary>
        /// One table instance is reused by every CreateAssignmentTable call, so a reference
        /// returned earlier is emptied and rebuilt by the next call.
        /// </summary>
        DataTable _dtAssignments = new DataTable();
        /// <summary>
        /// Data access object behind the three lookup steps in GetWorkingInfo.
        /// </summary>
        WorkingInfoDA _workingInfoDA = new WorkingInfoDA();
        /// <summary>
        /// Holds the list from the most recent lookup in GetWorkingInfo. Each call overwrites it,
        /// so what it holds depends on which fallback step ran last.
        /// </summary>
        List<WorkingInfoBE> _workingInfosList = new List<WorkingInfoBE>();
        List<EventsAndVacationsBE> _holidaysList = new List<EventsAndVacationsBE>();
        /// <summary>
        /// Used only by HasRessourceConflicts to query conflicting schedule items.
        /// </summary>
        ScheduleItemsDA _scheduleItemsDA = new ScheduleItemsDA();

        /// <summary>
        /// Create a Assignment table 
        /// </summary>
        public DataTable CreateAssignmentTable()
        {
            // Rows are cleared before columns, so the table is empty before its schema is rebuilt.
            _dtAssignments.Rows.Clear();
            // Columns must go as well, because adding a column whose name already exists in the
            // table throws DuplicateNameException on a second call.
            _dtAssignments.Columns.Clear();

            // ASSIGNDAY holds the weekday text shown in the row. The three VON/BIS pairs are typed
            // DateTime, and FillWorkingTimes writes the From values into VON and the To values
            // into BIS.
            _dtAssignments.Columns.Add("ASSIGNDAY", Type.GetType("System.String"));

            // 1.Zuweisung
            _dtAssignments.Columns.Add("VON1", Type.GetType("System.DateTime"));
            _dtAssignments.Columns.Add("BIS1", Type.GetType("System.DateTime"));

            // 2.Zuweisung
            _dtAssignments.Columns.Add("VON2", Type.GetType("System.DateTime"));
            _dtAssignments.Columns.Add("BIS2", Type.GetType("System.DateTime"));

            // 3.Zuweisung
            _dtAssignments.Columns.Add("VON3", Type.GetType("System.DateTime"));
            _dtAssignments.Columns.Add("BIS3", Type.GetType("System.DateTime"));



            // Holds the day text picked by the switch. The loop only runs from 0 to 6, so the
            // default branch is never reached.
            string strAssignmentDay = "";
            
            // Zeilen im Assignment hinzufügen
            for (int intZ = 0; intZ < 7; intZ++)
            {
                // The case order fixes the row index to the weekday: index 0 is Monday and index 6
                // is Sunday. FillWorkingTimes depends on this mapping when it tests i against each
                // day.
                switch (intZ)
                {
                    case 0:
                        strAssignmentDay = "Montag";
                        break;
                    case 1:
                        strAssignmentDay = "Dienstag";
                        break;
                    case 2:
                        strAssignmentDay = "Mittwoch";
                        break;
                    case 3:
                        strAssignmentDay = "Donnerstag";
                        break;
                    case 4:
                        strAssignmentDay = "Freitag";
                        break;
                    case 5:
                        strAssignmentDay = "Samstag";
                        break;
                    case 6:
                        strAssignmentDay = "Sonntag";
                        break;
                    default:
                        break;
                }

                DataRow drNewRow = _dtAssignments.NewRow();
                drNewRow["ASSIGNDAY"] = strAssignmentDay;

                // Every range cell starts as DBNull, so an empty slot stays blank and does not
                // hold a default DateTime.
                drNewRow["VON1"] = DBNull.Value;
                drNewRow["BIS1"] = DBNull.Value;

                drNewRow["VON2"] = DBNull.Value;
                drNewRow["BIS2"] = DBNull.Value;

                drNewRow["VON3"] = DBNull.Value;
                drNewRow["BIS3"] = DBNull.Value;

                // Rows are added in loop order, which keeps the Monday-first index mapping.
                _dtAssignments.Rows.Add(drNewRow);
            }

            // Returns the shared field itself, not a copy.
            return _dtAssignments;
        }


        /// <summary>
        /// Fills Worksingtiems Grid...
        /// </summary>
        public GridControl FillWorkingTimes(WorkingTimesSettingsBE workingTimesSettingsBE, GridControl grdWorkingTimes)
        {
            // The cast uses as, so if the first view is not a GridView the variable is null and
            // the first GetDataRow call throws NullReferenceException.
            GridView gvWorkingTimes = grdWorkingTimes.Views[0] as GridView;

            for (int i = 0; i < 7; i++)
            {
                // Row handle i is read as weekday i, so this assumes the view shows the rows in
                // the table's Monday-to-Sunday order, with no sorting or grouping.
                DataRow drAssignment = gvWorkingTimes.GetDataRow(i);

                // GetDataRow gives null for a handle that has no data row, for example when the
                // grid holds fewer than seven rows. Those days are skipped.
                if (drAssignment != null)
                {

                    // Nothing is written for an inactive day or for a value whose year is 1900, so
                    // that cell keeps what it held before. For example, if Monday is active and
                    // MondayFrom2 has year 1900, VON2 keeps its old value. Call ClearWorkingTimes
                    // first when loading a different settings object.
                    if (i == 0 && workingTimesSettingsBE.MondayActive == 1)
                    {
                        if (workingTimesSettingsBE.MondayFrom1.Year != 1900) drAssignment["VON1"] = workingTimesSettingsBE.MondayFrom1;
                        if (workingTimesSettingsBE.MondayFrom2.Year != 1900) drAssignment["VON2"] = workingTimesSettingsBE.MondayFrom2;
                        if (workingTimesSettingsBE.MondayFrom3.Year != 1900) drAssignment["VON3"] = workingTimesSettingsBE.MondayFrom3;

                        if (workingTimesSettingsBE.MondayTo1.Year != 1900) drAssignment["BIS1"] = workingTimesSettingsBE.MondayTo1;
                        if (workingTimesSettingsBE.MondayTo2.Year != 1900) drAssignment["BIS2"] = workingTimesSettingsBE.MondayTo2;
                        if (workingTimesSettingsBE.MondayTo3.Year != 1900) drAssignment["BIS3"] = workingTimesSettingsBE.MondayTo3;
                    }
                    if (i == 1 && workingTimesSettingsBE.TuesdayActive == 1)
                    {
                        if (workingTimesSettingsBE.TuesdayFrom1.Year != 1900) drAssignment["VON1"] = workingTimesSettingsBE.TuesdayFrom1;
                        if (workingTimesSettingsBE.TuesdayFrom2.Year != 1900) drAssignment["VON2"] = workingTimesSettingsBE.TuesdayFrom2;
                        if (workingTimesSettingsBE.TuesdayFrom3.Year != 1900) drAssignment["VON3"] = workingTimesSettingsBE.TuesdayFrom3;

                        if (workingTimesSettingsBE.TuesdayTo1.Year != 1900) drAssignment["BIS1"] = workingTimesSettingsBE.TuesdayTo1;
                        if (workingTimesSettingsBE.TuesdayTo2.Year != 1900) drAssignment["BIS2"] = workingTimesSettingsBE.TuesdayTo2;
                        if (workingTimesSettingsBE.TuesdayTo3.Year != 1900) drAssignment["BIS3"] = workingTimesSettingsBE.TuesdayTo3;
                    }
                    if (i == 2 && workingTimesSettingsBE.WednesdayActive == 1)
                    {
                        if (workingTimesSettingsBE.WednesdayFrom1.Year != 1900) drAssignment["VON1"] = workingTimesSettingsBE.WednesdayFrom1;
                        if (workingTimesSettingsBE.WednesdayFrom2.Year != 1900) drAssignment["VON2"] = workingTimesSettingsBE.WednesdayFrom2;
                        if (workingTimesSettingsBE.WednesdayFrom3.Year != 1900) drAssignment["VON3"] = workingTimesSettingsBE.WednesdayFrom3;

                        if (workingTimesSettingsBE.WednesdayTo1.Year != 1900) drAssignment["BIS1"] = workingTimesSettingsBE.WednesdayTo1;
                        if (workingTimesSettingsBE.WednesdayTo2.Year != 1900) drAssignment["BIS2"] = workingTimesSettingsBE.WednesdayTo2;
                        if (workingTimesSettingsBE.WednesdayTo3.Year != 1900) drAssignment["BIS3"] = workingTimesSettingsBE.WednesdayTo3;
                    }
                    if (i == 3 && workingTimesSettingsBE.ThursdayActive == 1)
                    {
                        if (workingTimesSettingsBE.ThursdayFrom1.Year != 1900) drAssignment["VON1"] = workingTimesSettingsBE.ThursdayFrom1;
                        if (workingTimesSettingsBE.ThursdayFrom2.Year != 1900) drAssignment["VON2"] = workingTimesSettingsBE.ThursdayFrom2;
                        if (workingTimesSettingsBE.ThursdayFrom3.Year != 1900) drAssignment["VON3"] = workingTimesSettingsBE.ThursdayFrom3;

                        if (workingTimesSettingsBE.ThursdayTo1.Year != 1900) drAssignment["BIS1"] = workingTimesSettingsBE.ThursdayTo1;
                        if (workingTimesSettingsBE.ThursdayTo2.Year != 1900) drAssignment["BIS2"] = workingTimesSettingsBE.ThursdayTo2;
                        if (workingTimesSettingsBE.ThursdayTo3.Year != 1900) drAssignment["BIS3"] = workingTimesSettingsBE.ThursdayTo3;
                    }
                    if (i == 4 && workingTimesSettingsBE.FridayActive == 1)
                    {
                        if (workingTimesSettingsBE.FridayFrom1.Year != 1900) drAssignment["VON1"] = workingTimesSettingsBE.FridayFrom1;
                        if (workingTimesSettingsBE.FridayFrom2.Year != 1900) drAssignment["VON2"] = workingTimesSettingsBE.FridayFrom2;
                        if (workingTimesSettingsBE.FridayFrom3.Year != 1900) drAssignment["VON3"] = workingTimesSettingsBE.FridayFrom3;

                        if (workingTimesSettingsBE.FridayTo1.Year != 1900) drAssignment["BIS1"] = workingTimesSettingsBE.FridayTo1;
                        if (workingTimesSettingsBE.FridayTo2.Year != 1900) drAssignment["BIS2"] = workingTimesSettingsBE.FridayTo2;
                        if (workingTimesSettingsBE.FridayTo3.Year != 1900) drAssignment["BIS3"] = workingTimesSettingsBE.FridayTo3;
                    }
                    if (i == 5 && workingTimesSettingsBE.SaturdayActive == 1)
                    {
                        if (workingTimesSettingsBE.SaturdayFrom1.Year != 1900) drAssignment["VON1"] = workingTimesSettingsBE.SaturdayFrom1;
                        if (workingTimesSettingsBE.SaturdayFrom2.Year != 1900) drAssignment["VON2"] = workingTimesSettingsBE.SaturdayFrom2;
                        if (workingTimesSettingsBE.SaturdayFrom3.Year != 1900) drAssignment["VON3"] = workingTimesSettingsBE.SaturdayFrom3;

                        if (workingTimesSettingsBE.SaturdayTo1.Year != 1900) drAssignment["BIS1"] = workingTimesSettingsBE.SaturdayTo1;
                        if (workingTimesSettingsBE.SaturdayTo2.Year != 1900) drAssignment["BIS2"] = workingTimesSettingsBE.SaturdayTo2;
                        if (workingTimesSettingsBE.SaturdayTo3.Year != 1900) drAssignment["BIS3"] = workingTimesSettingsBE.SaturdayTo3;
                    }
                    if (i == 6 && workingTimesSettingsBE.SundayActive == 1)
                    {
                        if (workingTimesSettingsBE.SundayFrom1.Year != 1900) drAssignment["VON1"] = workingTimesSettingsBE.SundayFrom1;
                        if (workingTimesSettingsBE.SundayFrom2.Year != 1900) drAssignment["VON2"] = workingTimesSettingsBE.SundayFrom2;
                        if (workingTimesSettingsBE.SundayFrom3.Year != 1900) drAssignment["VON3"] = workingTimesSettingsBE.SundayFrom3;

                        if (workingTimesSettingsBE.SundayTo1.Year != 1900) drAssignment["BIS1"] = workingTimesSettingsBE.SundayTo1;
                        if (workingTimesSettingsBE.SundayTo2.Year != 1900) drAssignment["BIS2"] = workingTimesSettingsBE.SundayTo2;
                        if (workingTimesSettingsBE.SundayTo3.Year != 1900) drAssignment["BIS3"] = workingTimesSettingsBE.SundayTo3;

                    }

                }
            }

            // Returns the same grid that was passed in; the changes are made in place on its bound
            // rows.
            return grdWorkingTimes;
        }

        /// <summary>
        /// Resets the six range cells of each of the first seven rows to DBNull and leaves
        /// ASSIGNDAY untouched. It uses the same row-handle lookup and null skipping as
        /// FillWorkingTimes.
        /// </summary>
        public GridControl ClearWorkingTimes(GridControl grdWorkingTimes)
        {
            GridView gvWorkingTimes = grdWorkingTimes.Views[0] as GridView;

            for (int i = 0; i < 7; i++)
            {
                DataRow drAssignment = gvWorkingTimes.GetDataRow(i);

                if (drAssignment != null)
                {
                    drAssignment["VON1"] = DBNull.Value;
                    drAssignment["VON2"] = DBNull.Value;
                    drAssignment["VON3"] = DBNull.Value;

                    drAssignment["BIS1"] = DBNull.Value;
                    drAssignment["BIS2"] = DBNull.Value;
                    drAssignment["BIS3"] = DBNull.Value;
                }
            }

            return grdWorkingTimes;
        }

        #region --- "Get Methods..."

        public WorkingTimesSettingsBE GetWorkingTimesRessource(string strResID)
        {
            return null;
        }

        public WorkingTimesSettingsBE GetWorkingTimesScheduler(string strSchedID)
        {
            return null;
        }

        public WorkingTimesSettingsBE GetWorkingTimesGlobal()
        {
            return null;
        }

        #endregion

        /// <summary>
        /// Prüfung ob Terminzeiten Terminplan/ Ressource innerhalb der Arbeitszeiten liegen
        /// </summary>
        /// <returns>Boolean</returns>
        public bool IsValidWorkingTime(DateTime dtStartTime, DateTime dtEndTime, string strResId, ScheduleBE scheduleBE, List<EventsAndVacationsBE> holidaysList)
        {
            // The three flags start true. When the conflict setting skips the working-time block,
            // they stay true and only the holiday flag decides the result at the end.
            bool bMoringCheck = true;
            bool bMiddayCheck = true;
            bool bEveningCheck = true;

            // Set only when holiday editing is not allowed and the list holds the start date.
            bool bHoliday = false;


            // nur prüfen wenn am selben Tag gestartet und das Ende am selben Tag stattfindet
            if (dtStartTime.Date == dtEndTime.Date)
            {
                // When AllowEditScheduleItemOnItemConflict is true, the whole working-hours
                // comparison is skipped.
                if (!scheduleBE.SETTINGSBE.ActiveScheduleGlobal.AllowEditScheduleItemOnItemConflict)
                {
                    // Uses the resource, then schedule, then global fallback, so every call here
                    // queries the data layer again.
                    WorkingInfoBE workingInfoBE = GetWorkingInfo(strResId, scheduleBE);

                    // Termin erstreckt sich immer am selben Tag, deswegen nur auf montag-sonntag prüfen
                    TimeInterval tiScheduleTime = new TimeInterval(dtStartTime, dtEndTime);

                    // These intervals stay null for an inactive weekday or for a range whose from
                    // or to value is unset.
                    TimeInterval outerMorningTime = null;
                    TimeInterval outerMiddayTime = null;
                    TimeInterval outerEveningTime = null;



                    // The weekday is taken from the start only, which holds because this branch
                    // runs only when start and end fall on the same date.
                    if (dtStartTime.DayOfWeek == DayOfWeek.Sunday)
                    {
                        // The same pattern repeats for each weekday. An active day gets three
                        // intervals from its From1/To1, From2/To2 and From3/To3 pairs, and an
                        // inactive day leaves all three null.
                        if (workingInfoBE.WorkingTimesSettings.SundayActive == 1)
                        {
                            outerMorningTime = CalcTimeInterval(dtStartTime, dtEndTime, workingInfoBE.WorkingTimesSettings.SundayFrom1, workingInfoBE.WorkingTimesSettings.SundayTo1);
                            outerMiddayTime = CalcTimeInterval(dtStartTime, dtEndTime, workingInfoBE.WorkingTimesSettings.SundayFrom2, workingInfoBE.WorkingTimesSettings.SundayTo2);
                            outerEveningTime = CalcTimeInterval(dtStartTime, dtEndTime, workingInfoBE.WorkingTimesSettings.SundayFrom3, workingInfoBE.WorkingTimesSettings.SundayTo3);
                        }
                        else
                        {
                            outerMorningTime = null;
                            outerMiddayTime = null;
                            outerEveningTime = null;
                        }

                    }
                    else if (dtStartTime.DayOfWeek == DayOfWeek.Monday)
                    {
                        if (workingInfoBE.WorkingTimesSettings.MondayActive == 1)
                        {
                            outerMorningTime = CalcTimeInterval(dtStartTime, dtEndTime, workingInfoBE.WorkingTimesSettings.MondayFrom1, workingInfoBE.WorkingTimesSettings.MondayTo1);
                            outerMiddayTime = CalcTimeInterval(dtStartTime, dtEndTime, workingInfoBE.WorkingTimesSettings.MondayFrom2, workingInfoBE.WorkingTimesSettings.MondayTo2);
                            outerEveningTime = CalcTimeInterval(dtStartTime, dtEndTime, workingInfoBE.WorkingTimesSettings.MondayFrom3, workingInfoBE.WorkingTimesSettings.MondayTo3);
                        }
                        else
                        {
                            outerMorningTime = null;
                            outerMiddayTime = null;
                            outerEveningTime = null;
                        }
                    }
                    else if (dtStartTime.DayOfWeek == DayOfWeek.Tuesday)
                    {
                        if (workingInfoBE.WorkingTimesSettings.TuesdayActive == 1)
                        {
                            outerMorningTime = CalcTimeInterval(dtStartTime, dtEndTime, workingInfoBE.WorkingTimesSettings.TuesdayFrom1, workingInfoBE.WorkingTimesSettings.TuesdayTo1);
                            outerMiddayTime = CalcTimeInterval(dtStartTime, dtEndTime, workingInfoBE.WorkingTimesSettings.TuesdayFrom2, workingInfoBE.WorkingTimesSettings.TuesdayTo2);
                            outerEveningTime = CalcTimeInterval(dtStartTime, dtEndTime, workingInfoBE.WorkingTimesSettings.TuesdayFrom3, workingInfoBE.WorkingTimesSettings.TuesdayTo3);
                        }
                        else
                        {
                            outerMorningTime = null;
                            outerMiddayTime = null;
                            outerEveningTime = null;
                        }
                    }
                    else if (dtStartTime.DayOfWeek == DayOfWeek.Wednesday)
                    {
                        if (workingInfoBE.WorkingTimesSettings.WednesdayActive == 1)
                        {
                            outerMorningTime = CalcTimeInterval(dtStartTime, dtEndTime, workingInfoBE.WorkingTimesSettings.WednesdayFrom1, workingInfoBE.WorkingTimesSettings.WednesdayTo1);
                            outerMiddayTime = CalcTimeInterval(dtStartTime, dtEndTime, workingInfoBE.WorkingTimesSettings.WednesdayFrom2, workingInfoBE.WorkingTimesSettings.WednesdayTo2);
                            outerEveningTime = CalcTimeInterval(dtStartTime, dtEndTime, workingInfoBE.WorkingTimesSettings.WednesdayFrom3, workingInfoBE.WorkingTimesSettings.WednesdayTo3);
                        }
                        else
                        {
                            outerMorningTime = null;
                            outerMiddayTime = null;
                            outerEveningTime = null;
                        }
                    }
                    else if (dtStartTime.DayOfWeek == DayOfWeek.Thursday)
                    {
                        if (workingInfoBE.WorkingTimesSettings.ThursdayActive == 1)
                        {
                            outerMorningTime = CalcTimeInterval(dtStartTime, dtEndTime, workingInfoBE.WorkingTimesSettings.ThursdayFrom1, workingInfoBE.WorkingTimesSettings.ThursdayTo1);
                            outerMiddayTime = CalcTimeInterval(dtStartTime, dtEndTime, workingInfoBE.WorkingTimesSettings.ThursdayFrom2, workingInfoBE.WorkingTimesSettings.ThursdayTo2);
                            outerEveningTime = CalcTimeInterval(dtStartTime, dtEndTime, workingInfoBE.WorkingTimesSettings.ThursdayFrom3, workingInfoBE.WorkingTimesSettings.ThursdayTo3);
                        }
                        else
                        {
                            outerMorningTime = null;
                            outerMiddayTime = null;
                            outerEveningTime = null;
                        }
                    }
                    else if (dtStartTime.DayOfWeek == DayOfWeek.Friday)
                    {
                        if (workingInfoBE.WorkingTimesSettings.FridayActive == 1)
                        {
                            outerMorningTime = CalcTimeInterval(dtStartTime, dtEndTime, workingInfoBE.WorkingTimesSettings.FridayFrom1, workingInfoBE.WorkingTimesSettings.FridayTo1);
                            outerMiddayTime = CalcTimeInterval(dtStartTime, dtEndTime, workingInfoBE.WorkingTimesSettings.FridayFrom2, workingInfoBE.WorkingTimesSettings.FridayTo2);
                            outerEveningTime = CalcTimeInterval(dtStartTime, dtEndTime, workingInfoBE.WorkingTimesSettings.FridayFrom3, workingInfoBE.WorkingTimesSettings.FridayTo3);
                        }
                        else
                        {
                            outerMorningTime = null;
                            outerMiddayTime = null;
                            outerEveningTime = null;
                        }
                    }
                    else if (dtStartTime.DayOfWeek == DayOfWeek.Saturday)
                    {
                        if (workingInfoBE.WorkingTimesSettings.SaturdayActive == 1)
                        {
                            outerMorningTime = CalcTimeInterval(dtStartTime, dtEndTime, workingInfoBE.WorkingTimesSettings.SaturdayFrom1, workingInfoBE.WorkingTimesSettings.SaturdayTo1);
                            outerMiddayTime = CalcTimeInterval(dtStartTime, dtEndTime, workingInfoBE.WorkingTimesSettings.SaturdayFrom2, workingInfoBE.WorkingTimesSettings.SaturdayTo2);
                            outerEveningTime = CalcTimeInterval(dtStartTime, dtEndTime, workingInfoBE.WorkingTimesSettings.SaturdayFrom3, workingInfoBE.WorkingTimesSettings.SaturdayTo3);
                        }
                        else
                        {
                            outerMorningTime = null;
                            outerMiddayTime = null;
                            outerEveningTime = null;
                        }
                    }

                    // When the weekday is inactive, or none of its three ranges is set, the
                    // appointment counts as valid straight away, unless the holiday rule below
                    // rejects it, which is applied here before returning.
                    if (outerMorningTime == null && outerMiddayTime == null && outerEveningTime == null) return scheduleBE.SETTINGSBE.ActiveScheduleGlobal.AllowEditScheduleItemOnHoliday || !holidaysList.Any(p => p.DATEPERIOD == dtStartTime.Date);


                    // Überprüft ob der Termin in einen einstellbaren Vor-/Nachmittag sowie Mittag fällt

                    // Vormittag
                    if (outerMorningTime != null)
                    {
                        // The range counts as a match when its start falls in [start, end), its
                        // end falls in (start, end], or it contains the whole appointment, so a
                        // partial overlap is enough. Example: range 08:00–12:00 and appointment
                        // 11:00–13:00 pass through the second test, because 11:00 < 12:00 ≤ 13:00.
                        if ((tiScheduleTime.Start <= outerMorningTime.Start && outerMorningTime.Start < tiScheduleTime.End)
                                || (tiScheduleTime.Start < outerMorningTime.End && outerMorningTime.End <= tiScheduleTime.End)
                                || (outerMorningTime.Start <= tiScheduleTime.Start && outerMorningTime.End >= tiScheduleTime.End))
                        {
                            bMoringCheck = true;

                        }
                        else
                        {
                            bMoringCheck = false;

                        }
                    }
                    else
                    {
                        // A missing range never counts as a match, so only ranges that were
                        // actually set can make the appointment valid.
                        bMoringCheck = false;
                    }


                    // Mittag
                    if (outerMiddayTime != null)
                    {
                        if ((tiScheduleTime.Start <= outerMiddayTime.Start && outerMiddayTime.Start < tiScheduleTime.End)
                                || (tiScheduleTime.Start < outerMiddayTime.End && outerMiddayTime.End <= tiScheduleTime.End)
                                || (outerMiddayTime.Start <= tiScheduleTime.Start && outerMiddayTime.End >= tiScheduleTime.End))
                        {
                            bMiddayCheck = true;
                        }
                        else
                        {
                            bMiddayCheck = false;
                        }
                    }
                    else
                    {
                        bMiddayCheck = false;
                    }

                    // Nachmittag
                    if (outerEveningTime != null)
                    {
                        if ((tiScheduleTime.Start <= outerEveningTime.Start && outerEveningTime.Start < tiScheduleTime.End)
                                || (tiScheduleTime.Start < outerEveningTime.End && outerEveningTime.End <= tiScheduleTime.End)
                                || (outerEveningTime.Start <= tiScheduleTime.Start && outerEveningTime.End >= tiScheduleTime.End))
                        {
                            bEveningCheck = true;
                        }
                        else
                        {
                            bEveningCheck = false;
                        }
                    }
                    else
                    {
                        bEveningCheck = false;
                    }
                }
                

                // This runs whether or not the working-hours block ran. It compares each
                // DATEPERIOD against the start date at midnight, so an entry counts only when it
                // equals that exact DateTime value.
                if (!scheduleBE.SETTINGSBE.ActiveScheduleGlobal.AllowEditScheduleItemOnHoliday)
                {
                    // holidaysList must not be null, because Where throws ArgumentNullException on
                    // a null source.
                    int intCount = holidaysList.Where(p => p.DATEPERIOD == dtStartTime.Date).Count();
                    if (intCount > 0)
                    {
                        bHoliday = true;
                    }
                }

                // Fails when no range matched or the day is a blocked holiday. Example: with only
                // a 08:00–12:00 range set, an appointment from 13:00 to 14:00 matches none of the
                // three ranges and returns false.
                if ((!bMoringCheck && !bMiddayCheck && !bEveningCheck) || (bHoliday)) return false;


                // Reached when at least one range matched, or the working-hours check was skipped,
                // and the day is not a blocked holiday.
                return true;
            }

            // An appointment whose start and end are on different dates is returned as valid
            // without any working-hours or holiday check.
            return true;
        }



        /// <summary>
        /// Prüft Terminkonflikte der Ressourcen
        /// </summary>
        public DataTable HasRessourceConflicts(int intResID, DateTime dtStartTime, DateTime dtEndTime, string strSchedItemId, int intWholeDay)
        {
            // Passes every argument through unchanged to the data layer and returns its table of
            // conflicting items. intWholeDay is forwarded as an int flag.
            return _scheduleItemsDA.ListOfRessourceConflicts(intResID,
                                                             dtStartTime,
                                                             dtEndTime, 
                                                             strSchedItemId,
                                                             intWholeDay);

        }


        /// <summary>
        /// Ermittelt das Zeitintervall
        /// </summary>
        /// <param name="dtStart"></param>
        /// <param name="dtEnd"></param>
        /// <param name="dtFrom"></param>
        /// <param name="dtTo"></param>
        private TimeInterval CalcTimeInterval(DateTime dtStart, DateTime dtEnd, DateTime dtFrom, DateTime dtTo)
        {
            // A range with only one end set is dropped as a whole. Returning null here makes
            // IsValidWorkingTime treat that slot as missing.
            if (dtFrom.Year == 1900 || dtTo.Year == 1900) return null;

            // Combines the appointment's date with the setting's time of day and discards the
            // setting's own date. For example, a To value of 17:00 becomes 17:00 on the
            // appointment's day. The start uses dtStart's date and the end uses dtEnd's date,
            // which are the same date in IsValidWorkingTime.
            return new TimeInterval(new DateTime(dtStart.Year, dtStart.Month, dtStart.Day, dtFrom.Hour, dtFrom.Minute, dtFrom.Second),
                                    new DateTime(dtEnd.Year, dtEnd.Month, dtEnd.Day, dtTo.Hour, dtTo.Minute, dtTo.Second));
        }



        /// <summary>
        /// Returns the first entry of the first level that yields any rows: resource, then the
        /// schedule given by SCHEDID, then global. If all three are empty it returns a new
        /// WorkingInfoBE. scheduleBE is dereferenced only after the resource lookup comes back
        /// empty.
        /// </summary>
        public WorkingInfoBE GetWorkingInfo(string strResID, ScheduleBE scheduleBE)
        {
            // Nach Ressource prüfen
            _workingInfosList = _workingInfoDA.LoadWorkingInfoForRessource(strResID);
            // When the lookup returns several entries, only the first is used and the rest are
            // ignored.
            if (_workingInfosList.Count > 0)
            {
                return _workingInfosList[0];
            }
            else
            {
                // Nach Scheduler prüfen
                _workingInfosList = _workingInfoDA.LoadWorkingInfoForSchedule(scheduleBE.SCHEDID);
                if (_workingInfosList.Count > 0)
                {
                    return _workingInfosList[0];
                }
                else
                {
                    // Nach Global prüfen
                    _workingInfosList = _workingInfoDA.LoadGlobalWorkingInfo();
                    if (_workingInfosList.Count > 0)
                    {
                        return _workingInfosList[0];
                    }
                    else
                    {
                        // A new WorkingInfoBE is returned rather than null, so callers always get
                        // an object back; what its WorkingTimesSettings holds depends on that
                        // type's constructor.
                        return new WorkingInfoBE();
                    }
                }
            }
        }

        public WorkingInfoBE GetWorkingInfo(RessourceBE ressourceBE, ScheduleBE scheduleBE)
        {
            // Forwards the resource's RESID to the string overload, so both overloads use the same
            // fallback order.
            return GetWorkingInfo(ressourceBE.RESID, scheduleBE);
        }
    }
}
