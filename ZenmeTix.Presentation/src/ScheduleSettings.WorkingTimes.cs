/*
 * Copies the weekly working-time grid to and from WorkingTimesSettingsBE objects, and saves the
 * result at one of three scopes chosen in rgArea: global, the current schedule, or each assigned
 * resource. CalcWorkingTimes reads the seven day rows of grdAssignmentView into a settings object,
 * and the three Save methods wrap that object in a WorkingInfoBE, delete the old record and insert
 * the new one. FillWorkingTimes and ClearWorkingTimes go the other way, writing stored values into
 * the same grid rows or blanking them. The grid, rgArea and the _workingInfoDA adapter are shared
 * by every method, so the grid must hold the intended times before any save runs.
 */
using ZenmeTix.BusinessEntities;
using ZenmeTix.Common;
using ZenmeTix.DataAdapter;
using System;
using System.Linq;
using ResourceHandler = ZenmeTix.Common.JVHelper.ResourceHandler;

namespace ZenmeTix.Presentation
{
    public partial class ScheduleSettings : DevExpress.XtraEditors.XtraForm
    {
        #region Global  

        /// <summary>
        /// Builds a settings object from the seven rows of grdAssignmentView, taking row index 0 as
        /// Monday through index 6 as Sunday. Each row has three from/to pairs in the VON1..VON3 and
        /// BIS1..BIS3 columns. A pair is copied only when both of its cells hold text, and a day is
        /// marked active (1) when at least one pair is complete, otherwise inactive (0). A missing
        /// row is skipped, so that day keeps whatever defaults the new object has.
        /// Convert.ToDateTime throws if a filled cell cannot be read as a date.
        /// </summary>
        private WorkingTimesSettingsBE CalcWorkingTimes()
        {
            var workingTimesSettings = new WorkingTimesSettingsBE();

            // Reset for every row further down, so no day inherits the flag of the day before it.
            bool workingTimeEntered = false;
            for (int i = 0; i < 7; i++)
            {
                // GetDataRow returns null when the view has no data row at that index, for example
                // when fewer than seven rows are loaded.
                System.Data.DataRow row = grdAssignmentView.GetDataRow(i);
                if (row != null)
                {
                    // Cells cleared to DBNull give an empty string from ToString, so they count as
                    // empty here. A half-filled pair counts as nothing: VON1 = 08:00 with BIS1
                    // empty does not make the day active.
                    if ((row["VON1"].ToString().Length > 0 && row["BIS1"].ToString().Length > 0) ||
                        (row["VON2"].ToString().Length > 0 && row["BIS2"].ToString().Length > 0) ||
                        (row["VON3"].ToString().Length > 0 && row["BIS3"].ToString().Length > 0))
                    {
                        // True only if at least one complete from/to pair exists in this row.
                        workingTimeEntered = true;
                    }
                    else
                    {
                        workingTimeEntered = false;
                    }

                    ///// Monday  
                    if (i == 0)
                    {
                        // Worked example: Monday row VON1 = 08:00, BIS1 = 12:00, VON2 = 13:00,
                        // BIS2 empty. MondayActive becomes 1, pair 1 is copied, and pair 2 is left
                        // unset because its end is missing.
                        if (workingTimeEntered)
                        {
                            workingTimesSettings.MondayActive = 1;
                            // Each of the three pairs is checked again on its own, so any mix of
                            // complete slots can be stored, such as only slot 3.
                            if (row["VON1"].ToString().Length > 0 && row["BIS1"].ToString().Length > 0)
                            {
                                workingTimesSettings.MondayFrom1 = Convert.ToDateTime(row["VON1"]);
                                workingTimesSettings.MondayTo1 = Convert.ToDateTime(row["BIS1"]);
                            }
                            if (row["VON2"].ToString().Length > 0 && row["BIS2"].ToString().Length > 0)
                            {
                                workingTimesSettings.MondayFrom2 = Convert.ToDateTime(row["VON2"]);
                                workingTimesSettings.MondayTo2 = Convert.ToDateTime(row["BIS2"]);
                            }
                            if (row["VON3"].ToString().Length > 0 && row["BIS3"].ToString().Length > 0)
                            {
                                // The end is assigned before the start here, unlike the other
                                // slots, but the two assignments are independent, so the result is
                                // the same.
                                workingTimesSettings.MondayTo3 = Convert.ToDateTime(row["BIS3"]);
                                workingTimesSettings.MondayFrom3 = Convert.ToDateTime(row["VON3"]);
                            }
                        }
                        else
                        {
                            // The day is stored as inactive, and none of its From/To fields are
                            // touched.
                            workingTimesSettings.MondayActive = 0;
                        }
                    }

                    ///// Tuesday  
                    if (i == 1)
                    {
                        if (workingTimeEntered)
                        {
                            workingTimesSettings.TuesdayActive = 1;
                            if (row["VON1"].ToString().Length > 0 && row["BIS1"].ToString().Length > 0)
                            {
                                workingTimesSettings.TuesdayFrom1 = Convert.ToDateTime(row["VON1"]);
                                workingTimesSettings.TuesdayTo1 = Convert.ToDateTime(row["BIS1"]);
                            }
                            if (row["VON2"].ToString().Length > 0 && row["BIS2"].ToString().Length > 0)
                            {
                                workingTimesSettings.TuesdayFrom2 = Convert.ToDateTime(row["VON2"]);
                                workingTimesSettings.TuesdayTo2 = Convert.ToDateTime(row["BIS2"]);
                            }
                            if (row["VON3"].ToString().Length > 0 && row["BIS3"].ToString().Length > 0)
                            {
                                workingTimesSettings.TuesdayFrom3 = Convert.ToDateTime(row["VON3"]);
                                workingTimesSettings.TuesdayTo3 = Convert.ToDateTime(row["BIS3"]);
                            }
                        }
                        else
                        {
                            workingTimesSettings.TuesdayActive = 0;
                        }
                    }

                    /// Wednesday  
                    if (i == 2)
                    {
                        if (workingTimeEntered)
                        {
                            workingTimesSettings.WednesdayActive = 1;
                            if (row["VON1"].ToString().Length > 0 && row["BIS1"].ToString().Length > 0)
                            {
                                workingTimesSettings.WednesdayFrom1 = Convert.ToDateTime(row["VON1"]);
                                workingTimesSettings.WednesdayTo1 = Convert.ToDateTime(row["BIS1"]);
                            }
                            if (row["VON2"].ToString().Length > 0 && row["BIS2"].ToString().Length > 0)
                            {
                                workingTimesSettings.WednesdayFrom2 = Convert.ToDateTime(row["VON2"]);
                                workingTimesSettings.WednesdayTo2 = Convert.ToDateTime(row["BIS2"]);
                            }
                            if (row["VON3"].ToString().Length > 0 && row["BIS3"].ToString().Length > 0)
                            {
                                workingTimesSettings.WednesdayFrom3 = Convert.ToDateTime(row["VON3"]);
                                workingTimesSettings.WednesdayTo3 = Convert.ToDateTime(row["BIS3"]);
                            }
                        }
                        else
                        {
                            workingTimesSettings.WednesdayActive = 0;
                        }
                    }

                    ///// Thursday  
                    if (i == 3)
                    {
                        if (workingTimeEntered)
                        {
                            workingTimesSettings.ThursdayActive = 1;
                            if (row["VON1"].ToString().Length > 0 && row["BIS1"].ToString().Length > 0)
                            {
                                workingTimesSettings.ThursdayFrom1 = Convert.ToDateTime(row["VON1"]);
                                workingTimesSettings.ThursdayTo1 = Convert.ToDateTime(row["BIS1"]);
                            }
                            if (row["VON2"].ToString().Length > 0 && row["BIS2"].ToString().Length > 0)
                            {
                                workingTimesSettings.ThursdayFrom2 = Convert.ToDateTime(row["VON2"]);
                                workingTimesSettings.ThursdayTo2 = Convert.ToDateTime(row["BIS2"]);
                            }
                            if (row["VON3"].ToString().Length > 0 && row["BIS3"].ToString().Length > 0)
                            {
                                workingTimesSettings.ThursdayFrom3 = Convert.ToDateTime(row["VON3"]);
                                workingTimesSettings.ThursdayTo3 = Convert.ToDateTime(row["BIS3"]);
                            }
                        }
                        else
                        {
                            workingTimesSettings.ThursdayActive = 0;
                        }
                    }

                    ///// Friday  
                    if (i == 4)
                    {
                        if (workingTimeEntered)
                        {
                            workingTimesSettings.FridayActive = 1;
                            if (row["VON1"].ToString().Length > 0 && row["BIS1"].ToString().Length > 0)
                            {
                                workingTimesSettings.FridayFrom1 = Convert.ToDateTime(row["VON1"]);
                                workingTimesSettings.FridayTo1 = Convert.ToDateTime(row["BIS1"]);
                            }
                            if (row["VON2"].ToString().Length > 0 && row["BIS2"].ToString().Length > 0)
                            {
                                workingTimesSettings.FridayFrom2 = Convert.ToDateTime(row["VON2"]);
                                workingTimesSettings.FridayTo2 = Convert.ToDateTime(row["BIS2"]);
                            }
                            if (row["VON3"].ToString().Length > 0 && row["BIS3"].ToString().Length > 0)
                            {
                                workingTimesSettings.FridayFrom3 = Convert.ToDateTime(row["VON3"]);
                                workingTimesSettings.FridayTo3 = Convert.ToDateTime(row["BIS3"]);
                            }
                        }
                        else
                        {
                            workingTimesSettings.FridayActive = 0;
                        }
                    }

                    ///// Saturday  
                    if (i == 5)
                    {
                        if (workingTimeEntered)
                        {
                            workingTimesSettings.SaturdayActive = 1;
                            if (row["VON1"].ToString().Length > 0 && row["BIS1"].ToString().Length > 0)
                            {
                                workingTimesSettings.SaturdayFrom1 = Convert.ToDateTime(row["VON1"]);
                                workingTimesSettings.SaturdayTo1 = Convert.ToDateTime(row["BIS1"]);
                            }
                            if (row["VON2"].ToString().Length > 0 && row["BIS2"].ToString().Length > 0)
                            {
                                workingTimesSettings.SaturdayFrom2 = Convert.ToDateTime(row["VON2"]);
                                workingTimesSettings.SaturdayTo2 = Convert.ToDateTime(row["BIS2"]);
                            }
                            if (row["VON3"].ToString().Length > 0 && row["BIS3"].ToString().Length > 0)
                            {
                                workingTimesSettings.SaturdayFrom3 = Convert.ToDateTime(row["VON3"]);
                                workingTimesSettings.SaturdayTo3 = Convert.ToDateTime(row["BIS3"]);
                            }
                        }
                        else
                        {
                            workingTimesSettings.SaturdayActive = 0;
                        }
                    }

                    ///// Sunday  
                    if (i == 6)
                    {
                        if (workingTimeEntered)
                        {
                            workingTimesSettings.SundayActive = 1;
                            if (row["VON1"].ToString().Length > 0 && row["BIS1"].ToString().Length > 0)
                            {
                                workingTimesSettings.SundayFrom1 = Convert.ToDateTime(row["VON1"]);
                                workingTimesSettings.SundayTo1 = Convert.ToDateTime(row["BIS1"]);
                            }
                            if (row["VON2"].ToString().Length > 0 && row["BIS2"].ToString().Length > 0)
                            {
                                workingTimesSettings.SundayFrom2 = Convert.ToDateTime(row["VON2"]);
                                workingTimesSettings.SundayTo2 = Convert.ToDateTime(row["BIS2"]);
                            }
                            if (row["VON3"].ToString().Length > 0 && row["BIS3"].ToString().Length > 0)
                            {
                                workingTimesSettings.SundayFrom3 = Convert.ToDateTime(row["VON3"]);
                                workingTimesSettings.SundayTo3 = Convert.ToDateTime(row["BIS3"]);
                            }
                        }
                        else
                        {
                            workingTimesSettings.SundayActive = 0;
                        }
                    }
                }
            }
            // The returned object holds only grid data. Which record it belongs to (global,
            // schedule or resource) is decided by the caller that wraps it.
            return workingTimesSettings;
        }

        /// <summary>
        /// Replaces the global working-time record, the one with no resource, group or schedule id,
        /// using the current grid contents and the selected area index.
        /// </summary>
        private void SaveGlobalSettings()
        {
            // Deleting first means saving a grid with no complete pair removes the global record
            // entirely rather than keeping the old one.
            _workingInfoDA.DeleteGlobalWorkingInfo(0, 0);

            // Empty RESID, RESGRPID and SCHEDID leave the record bound to no resource, group or
            // schedule. INFOTYPE 0 matches the 0 passed to the delete call above.
            var workingInfoBE = new WorkingInfoBE
            {
                RESID = string.Empty,
                RESGRPID = string.Empty,
                SCHEDID = string.Empty,
                INFOTYPE = 0,
                AREA = rgArea.SelectedIndex,
                WorkingTimesSettings = CalcWorkingTimes(),
            };

            //// Only existing times will be saved  
            if (workingInfoBE.WorkingTimesSettings.MondayActive == 1 ||
                workingInfoBE.WorkingTimesSettings.TuesdayActive == 1 ||
                workingInfoBE.WorkingTimesSettings.WednesdayActive == 1 ||
                workingInfoBE.WorkingTimesSettings.ThursdayActive == 1 ||
                workingInfoBE.WorkingTimesSettings.FridayActive == 1 ||
                workingInfoBE.WorkingTimesSettings.SaturdayActive == 1 ||
                workingInfoBE.WorkingTimesSettings.SundayActive == 1)
            {
                // Reached only when at least one day is active, so an all-empty week leaves just
                // the deletion in effect.
                _workingInfoDA.InsertRessourceWorkingInfo(workingInfoBE);
            }
        }

        #endregion
        #region Scheduler  

        /// <summary>
        /// Same delete-then-insert sequence as the global save, but the record is keyed by the
        /// current _scheduleID.
        /// </summary>
        private void SaveSchedulerSettings()
        {
            // Removes the stored working times of this schedule with info type 0 before the new
            // ones are written, so at most one fresh record is inserted per save.
            _workingInfoDA.DeleteWorkingInfoOfSchedule(_scheduleID, 0);

            var workingInfoBE = new WorkingInfoBE
            {
                RESID = string.Empty,
                RESGRPID = string.Empty,
                SCHEDID = _scheduleID,
                INFOTYPE = 0,
                AREA = rgArea.SelectedIndex,
                WorkingTimesSettings = CalcWorkingTimes(),
            };

            //// Only existing times will be saved  
            if (workingInfoBE.WorkingTimesSettings.MondayActive == 1 ||
                workingInfoBE.WorkingTimesSettings.TuesdayActive == 1 ||
                workingInfoBE.WorkingTimesSettings.WednesdayActive == 1 ||
                workingInfoBE.WorkingTimesSettings.ThursdayActive == 1 ||
                workingInfoBE.WorkingTimesSettings.FridayActive == 1 ||
                workingInfoBE.WorkingTimesSettings.SaturdayActive == 1 ||
                workingInfoBE.WorkingTimesSettings.SundayActive == 1)
            {
                // The same insert call is used for all three scopes; the scope comes only from the
                // id fields filled in above.
                _workingInfoDA.InsertRessourceWorkingInfo(workingInfoBE);
            }
        }

        #endregion
        #region Resource  

        /// <summary>
        /// Writes the grid's working times to every resource in the resource list whose Assigned
        /// flag is set. Each of these resources gets the same times, because CalcWorkingTimes reads
        /// the same grid on each pass. Resources that are not assigned keep their stored records.
        /// </summary>
        private void SaveResourceSettings()
        {

            // RowCount covers the rows currently in the view, so a filter on the resource grid
            // limits which resources are visited.
            for (int i = 0; i < grdRessourcelisteView.RowCount; i++)
            {
                // The cast expects every row object to be a RessourceBE, and throws otherwise.
                var ressource = (RessourceBE)grdRessourcelisteView.GetRow(i);
                // Only assigned resources are touched. For each of them the old record is
                // replaced, or removed if no day is active.
                if (ressource.Assigned)
                {
                    // Deleting per resource with info type 0 keeps one record per resource after
                    // the insert below.
                    _workingInfoDA.DeleteRessourceWorkingInfoOfRessource(ressource.RESID, 0);

                    // CalcWorkingTimes runs again for every assigned resource and parses the grid
                    // anew each time. With three assigned resources the grid is read three times
                    // and gives three identical settings objects.
                    var workingInfoBE = new WorkingInfoBE
                    {
                        RESID = ressource.RESID,
                        RESGRPID = string.Empty,
                        SCHEDID = string.Empty,
                        INFOTYPE = 0,
                        AREA = rgArea.SelectedIndex,
                        WorkingTimesSettings = CalcWorkingTimes(),
                    };

                    //// Only existing times will be saved  
                    if (workingInfoBE.WorkingTimesSettings.MondayActive == 1 ||
                        workingInfoBE.WorkingTimesSettings.TuesdayActive == 1 ||
                        workingInfoBE.WorkingTimesSettings.WednesdayActive == 1 ||
                        workingInfoBE.WorkingTimesSettings.ThursdayActive == 1 ||
                        workingInfoBE.WorkingTimesSettings.FridayActive == 1 ||
                        workingInfoBE.WorkingTimesSettings.SaturdayActive == 1 ||
                        workingInfoBE.WorkingTimesSettings.SundayActive == 1)
                    {
                        // A resource whose new week has no active day ends up with no record,
                        // because its old one was already deleted.
                        _workingInfoDA.InsertRessourceWorkingInfo(workingInfoBE);
                    }
                }
            }
        }

        #endregion
        #region Working times  

        /// <summary>
        /// Copies stored working times back into grdAssignmentView, using the same order of Monday
        /// at index 0 through Sunday at index 6. Only days flagged active are written, and any
        /// From/To value whose year is 1900 is skipped, so that cell keeps its current content.
        /// Nothing is cleared here, so callers that want a clean grid call ClearWorkingTimes first,
        /// as the resource focus handler does.
        /// </summary>
        private void FillWorkingTimes(WorkingTimesSettingsBE workingTimesSettingsBE)
        {
            for (int i = 0; i < 7; i++)
            {
                // Rows that do not exist are skipped, so a grid with fewer than seven rows simply
                // loses the missing days.
                System.Data.DataRow row = grdAssignmentView.GetDataRow(i);
                if (row != null)
                {
                    ///// Montag  
                    if (i == 0 && workingTimesSettingsBE.MondayActive == 1)
                    {
                        // From values are set first, then To values. Each cell is checked on its
                        // own, so a stored day with only slot 1 fills VON1 and BIS1 and leaves the
                        // other four cells as they were.
                        if (workingTimesSettingsBE.MondayFrom1.Year != 1900)
                        {
                            row["VON1"] = workingTimesSettingsBE.MondayFrom1;
                        }
                        if (workingTimesSettingsBE.MondayFrom2.Year != 1900)
                        {
                            row["VON2"] = workingTimesSettingsBE.MondayFrom2;
                        }
                        if (workingTimesSettingsBE.MondayFrom3.Year != 1900)
                        {
                            row["VON3"] = workingTimesSettingsBE.MondayFrom3;
                        }

                        // A To value is written regardless of whether the matching From was
                        // skipped, so a pair can come out half filled if only one side has a year
                        // other than 1900.
                        if (workingTimesSettingsBE.MondayTo1.Year != 1900)
                        {
                            row["BIS1"] = workingTimesSettingsBE.MondayTo1;
                        }
                        if (workingTimesSettingsBE.MondayTo2.Year != 1900)
                        {
                            row["BIS2"] = workingTimesSettingsBE.MondayTo2;
                        }
                        if (workingTimesSettingsBE.MondayTo3.Year != 1900)
                        {
                            row["BIS3"] = workingTimesSettingsBE.MondayTo3;
                        }
                    }

                    ///// Dienstag  
                    if (i == 1 && workingTimesSettingsBE.TuesdayActive == 1)
                    {
                        if (workingTimesSettingsBE.TuesdayFrom1.Year != 1900)
                        {
                            row["VON1"] = workingTimesSettingsBE.TuesdayFrom1;
                        }
                        if (workingTimesSettingsBE.TuesdayFrom2.Year != 1900)
                        {
                            row["VON2"] = workingTimesSettingsBE.TuesdayFrom2;
                        }
                        if (workingTimesSettingsBE.TuesdayFrom3.Year != 1900)
                        {
                            row["VON3"] = workingTimesSettingsBE.TuesdayFrom3;
                        }

                        if (workingTimesSettingsBE.TuesdayTo1.Year != 1900)
                        {
                            row["BIS1"] = workingTimesSettingsBE.TuesdayTo1;
                        }
                        if (workingTimesSettingsBE.TuesdayTo2.Year != 1900)
                        {
                            row["BIS2"] = workingTimesSettingsBE.TuesdayTo2;
                        }
                        if (workingTimesSettingsBE.TuesdayTo3.Year != 1900)
                        {
                            row["BIS3"] = workingTimesSettingsBE.TuesdayTo3;
                        }
                    }

                    ///// Mittwoch  
                    if (i == 2 && workingTimesSettingsBE.WednesdayActive == 1)
                    {
                        if (workingTimesSettingsBE.WednesdayFrom1.Year != 1900)
                        {
                            row["VON1"] = workingTimesSettingsBE.WednesdayFrom1;
                        }
                        if (workingTimesSettingsBE.WednesdayFrom2.Year != 1900)
                        {
                            row["VON2"] = workingTimesSettingsBE.WednesdayFrom2;
                        }
                        if (workingTimesSettingsBE.WednesdayFrom3.Year != 1900)
                        {
                            row["VON3"] = workingTimesSettingsBE.WednesdayFrom3;
                        }

                        if (workingTimesSettingsBE.WednesdayTo1.Year != 1900)
                        {
                            row["BIS1"] = workingTimesSettingsBE.WednesdayTo1;
                        }
                        if (workingTimesSettingsBE.WednesdayTo2.Year != 1900)
                        {
                            row["BIS2"] = workingTimesSettingsBE.WednesdayTo2;
                        }
                        if (workingTimesSettingsBE.WednesdayTo3.Year != 1900)
                        {
                            row["BIS3"] = workingTimesSettingsBE.WednesdayTo3;
                        }
                    }

                    ///// Donnerstag  
                    if (i == 3 && workingTimesSettingsBE.ThursdayActive == 1)
                    {
                        if (workingTimesSettingsBE.ThursdayFrom1.Year != 1900)
                        {
                            row["VON1"] = workingTimesSettingsBE.ThursdayFrom1;
                        }
                        if (workingTimesSettingsBE.ThursdayFrom2.Year != 1900)
                        {
                            row["VON2"] = workingTimesSettingsBE.ThursdayFrom2;
                        }
                        if (workingTimesSettingsBE.ThursdayFrom3.Year != 1900)
                        {
                            row["VON3"] = workingTimesSettingsBE.ThursdayFrom3;
                        }

                        if (workingTimesSettingsBE.ThursdayTo1.Year != 1900)
                        {
                            row["BIS1"] = workingTimesSettingsBE.ThursdayTo1;
                        }
                        if (workingTimesSettingsBE.ThursdayTo2.Year != 1900)
                        {
                            row["BIS2"] = workingTimesSettingsBE.ThursdayTo2;
                        }
                        if (workingTimesSettingsBE.ThursdayTo3.Year != 1900)
                        {
                            row["BIS3"] = workingTimesSettingsBE.ThursdayTo3;
                        }
                    }

                    ///// Freitag  
                    if (i == 4 && workingTimesSettingsBE.FridayActive == 1)
                    {
                        if (workingTimesSettingsBE.FridayFrom1.Year != 1900)
                        {
                            row["VON1"] = workingTimesSettingsBE.FridayFrom1;
                        }
                        if (workingTimesSettingsBE.FridayFrom2.Year != 1900)
                        {
                            row["VON2"] = workingTimesSettingsBE.FridayFrom2;
                        }
                        if (workingTimesSettingsBE.FridayFrom3.Year != 1900)
                        {
                            row["VON3"] = workingTimesSettingsBE.FridayFrom3;
                        }

                        if (workingTimesSettingsBE.FridayTo1.Year != 1900)
                        {
                            row["BIS1"] = workingTimesSettingsBE.FridayTo1;
                        }
                        if (workingTimesSettingsBE.FridayTo2.Year != 1900)
                        {
                            row["BIS2"] = workingTimesSettingsBE.FridayTo2;
                        }
                        if (workingTimesSettingsBE.FridayTo3.Year != 1900)
                        {
                            row["BIS3"] = workingTimesSettingsBE.FridayTo3;
                        }
                    }

                    ///// Samstag  
                    if (i == 5 && workingTimesSettingsBE.SaturdayActive == 1)
                    {
                        if (workingTimesSettingsBE.SaturdayFrom1.Year != 1900)
                        {
                            row["VON1"] = workingTimesSettingsBE.SaturdayFrom1;
                        }
                        if (workingTimesSettingsBE.SaturdayFrom2.Year != 1900)
                        {
                            row["VON2"] = workingTimesSettingsBE.SaturdayFrom2;
                        }
                        if (workingTimesSettingsBE.SaturdayFrom3.Year != 1900)
                        {
                            row["VON3"] = workingTimesSettingsBE.SaturdayFrom3;
                        }

                        if (workingTimesSettingsBE.SaturdayTo1.Year != 1900)
                        {
                            row["BIS1"] = workingTimesSettingsBE.SaturdayTo1;
                        }
                        if (workingTimesSettingsBE.SaturdayTo2.Year != 1900)
                        {
                            row["BIS2"] = workingTimesSettingsBE.SaturdayTo2;
                        }
                        if (workingTimesSettingsBE.SaturdayTo3.Year != 1900)
                        {
                            row["BIS3"] = workingTimesSettingsBE.SaturdayTo3;
                        }
                    }

                    ///// Sonntag  
                    if (i == 6 && workingTimesSettingsBE.SundayActive == 1)
                    {
                        if (workingTimesSettingsBE.SundayFrom1.Year != 1900)
                        {
                            row["VON1"] = workingTimesSettingsBE.SundayFrom1;
                        }
                        if (workingTimesSettingsBE.SundayFrom2.Year != 1900)
                        {
                            row["VON2"] = workingTimesSettingsBE.SundayFrom2;
                        }
                        if (workingTimesSettingsBE.SundayFrom3.Year != 1900)
                        {
                            row["VON3"] = workingTimesSettingsBE.SundayFrom3;
                        }

                        if (workingTimesSettingsBE.SundayTo1.Year != 1900)
                        {
                            row["BIS1"] = workingTimesSettingsBE.SundayTo1;
                        }
                        if (workingTimesSettingsBE.SundayTo2.Year != 1900)
                        {
                            row["BIS2"] = workingTimesSettingsBE.SundayTo2;
                        }
                        if (workingTimesSettingsBE.SundayTo3.Year != 1900)
                        {
                            row["BIS3"] = workingTimesSettingsBE.SundayTo3;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Blanks all six time cells in each of the seven day rows, leaving missing rows alone.
        /// </summary>
        private void ClearWorkingTimes()
        {
            for (int i = 0; i < 7; i++)
            {
                System.Data.DataRow row = grdAssignmentView.GetDataRow(i);
                if (row != null)
                {
                    // DBNull turns into an empty string in CalcWorkingTimes, so a cleared day
                    // reads back as inactive if the grid is saved as it is.
                    row["VON1"] = System.DBNull.Value;
                    row["VON2"] = System.DBNull.Value;
                    row["VON3"] = System.DBNull.Value;
                    row["BIS1"] = System.DBNull.Value;
                    row["BIS2"] = System.DBNull.Value;
                    row["BIS3"] = System.DBNull.Value;
                }
            }
        }

        #endregion
        #region Grid events  

        /// <summary>
        /// Shows the stored working times of the focused resource when the resource area (index 2)
        /// is selected. In the other areas this handler does nothing, so moving through the
        /// resource list there leaves the grid unchanged.
        /// </summary>
        private void grdRessourcelisteView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (rgArea.SelectedIndex == 2)  ///// Ressource  
            {
                // The grid is cleared before filling, so a resource without stored times shows an
                // empty week instead of the previous resource's times.
                ClearWorkingTimes();
                //// Check if for this resource working times exist in the list  
                var ressourceBE = (RessourceBE)grdRessourcelisteView.GetFocusedRow();
                // Guards against no focused row and against a resource with an empty id. In both
                // cases the grid stays cleared.
                if (ressourceBE != null && ressourceBE.RESID.Length > 0)
                {
                    // Searches the _workingInfosList already in memory, not the database, so
                    // records saved during this session appear here only if that list is updated
                    // elsewhere.
                    var workingInfosList = _workingInfosList.Where(p => p.RESID == ressourceBE.RESID).ToList();
                    // Exactly one matching entry is required. With zero or with two or more
                    // entries for the same resource the grid stays empty, and so does it when the
                    // entry's WORKINGTIMES string is empty.
                    if (workingInfosList.Count == 1 && workingInfosList[0].WORKINGTIMES.Length > 0)
                    {
                        // FillWorkingTimes writes only the active days and the values whose year
                        // is not 1900 onto the cleared grid.
                        FillWorkingTimes(workingInfosList[0].WorkingTimesSettings);
                    }
                }
            }
        }

        #endregion
        #region Control events  

        /// <summary>
        /// Switches the form between the three save scopes. It first restores a common state (save
        /// button shown, time group enabled, resource list disabled), then sets the button caption
        /// from the resource strings and loads the times that fit the chosen scope. Any index other
        /// than 0, 1 or 2 keeps only that common state.
        /// </summary>
        private void rgArea_SelectedIndexChanged(object sender, EventArgs e)
        {
            // These three resets run before the switch, so only case 2 ends with the resource list
            // enabled.
            btnSave.Visible = true;
            grpEinsatzzeiten.Enabled = true;
            grdRessourceListe.Enabled = false;
            ///// Enable controls  
            switch (rgArea.SelectedIndex)
            {
                //// global settings - all schedules and resources  
                case 0:
                    btnSave.Text = ResourceHandler.GetString("WorkInfoSaveGlobal");
                    SetGlobalTimes();
                    break;
                ////  only for the active schedule  
                case 1:
                    btnSave.Text = ResourceHandler.GetString("WorkInfoSaveSchedule");
                    SetGlobalScheduleTimes();
                    break;
                //// for an active resource in the active schedule  
                case 2:
                    btnSave.Text = ResourceHandler.GetString("WorkInfoSaveResource");
                    grdRessourceListe.Enabled = true;
                    // Called directly with null arguments. The handler reads neither argument, so
                    // this simply loads the times of whichever resource is focused right now.
                    grdRessourcelisteView_FocusedRowChanged(null, null);
                    break;
            }

        }

        /// <summary>
        /// Saves according to the selected area. Every branch shows the same confirmation message,
        /// and at most one branch can run because each tests a different index.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Copies the color settings into _schedulerSettingsBE before any save, so a save also
            // picks up a changed working-time color or checkbox.
            btnChangeColor_Click(null, null);
            //// Sichere globale Settings in der Tabelle WorkInfo  
            if (rgArea.SelectedIndex == 0)
            {
                //// Sichere globale Einstellungen  
                SaveGlobalSettings();
                // Shown only after the global save call has returned without an exception.
                JVHelper.ShowMessageDialog(ResourceHandler.GetMessage("msg1063"), MessageType.mTypeInformation, 1);
            }
            //// Speichere Plan-Einstellungen für den aktuellen Plan  
            if (rgArea.SelectedIndex == 1)
            {
                //// Sichere Einstellungen aktueller Plan  
                SaveSchedulerSettings();
                JVHelper.ShowMessageDialog(ResourceHandler.GetMessage("msg1063"), MessageType.mTypeInformation, 1);
            }
            //// Speichere Ressourcen-Einstellungen für aktuellen Plan  
            if (rgArea.SelectedIndex == 2 && CheckAtLeastOneSelected())
            {
                //// Sichere Einstellungen für aktuellen Plan und aktuelle Ressource  
                SaveResourceSettings();
                JVHelper.ShowMessageDialog(ResourceHandler.GetMessage("msg1063"), MessageType.mTypeInformation, 1);
            }
        }

        /// <summary>
        /// Stores the chosen working-time color as an ARGB integer, together with the checkbox
        /// state, in the active schedule's global settings object. It only updates that object in
        /// memory; nothing here writes to the database.
        /// </summary>
        private void btnChangeColor_Click(object sender, EventArgs e)
        {
            // ToArgb packs alpha, red, green and blue into one int, so the color can be held as a
            // plain number.
            _schedulerSettingsBE.ActiveScheduleGlobal.WorkingTimeColor = cmbFarbeArbeitszeiten.Color.ToArgb();
            _schedulerSettingsBE.ActiveScheduleGlobal.UseWorkingTimeColor = chkUserWorkingTimeColor.Checked;
        }

        #endregion
        #region Events and Vacations  

        /// <summary>
        /// Opens the holiday selection dialog and then reloads the events and vacations grid.
        /// </summary>
        private void btnEditHolidays_Click(object sender, EventArgs e)
        {
            _selectHolidays = new SelectFromHolidayList();
            // ShowDialog is modal and blocks until the dialog closes, so the reload below sees any
            // changes it made.
            _selectHolidays.ShowDialog();
            // Runs however the dialog was closed, because the dialog result is not checked.
            LoadHolidays();
        }

        /// <summary>
        /// Rebinds grdEventsAndVacations to a newly loaded result from the events adapter,
        /// replacing the previous data source rather than merging into it.
        /// </summary>
        private void LoadHolidays()
        {
            // Each call runs a new load through _eventsAndVacationsDA, so the grid shows the data
            // as it is at the moment of the call.
            grdEventsAndVacations.DataSource = _eventsAndVacationsDA.LoadEventsAndVacationsForHolidays();
        }

        #endregion
    }
}
