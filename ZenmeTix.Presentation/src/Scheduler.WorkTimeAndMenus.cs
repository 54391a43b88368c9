/*
 * Fills the scheduler control's work-time intervals, customizes its right-click menus and copies
 * and pastes appointments for the Scheduler form. When the control asks for work times, a handler
 * maps its resource to a resource ID through _ressourceList. It then picks a single WorkingInfoBE
 * from _workingInfosList by resource, then by schedule, then by default area, and turns that day's
 * settings into intervals. The menu handler adds a paste entry only while _blnHasAppointmentToCopy
 * is set. CopyAppointment stores the first selected appointment in _copyAppointment, and
 * PasteAppointment rewrites that object with _copyStartTime and _copyRessource before saving it,
 * so those fields must hold the target slot first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraScheduler;
using DevExpress.XtraEditors;
using ZenmeTix.BusinessEntities;
using ResourceHandler = ZenmeTix.Common.JVHelper.ResourceHandler;
using ZenmeTix.Common;
using DevExpress.XtraBars;
using System.Data.SqlClient;
using System.Text;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.Utils;

namespace ZenmeTix.Presentation
{
    public partial class Scheduler : XtraForm
    {

        /// <summary>
        /// Answers the control's request for the work times of one resource on one day. Every early
        /// return happens before e.WorkTimes.Clear(), so in those cases the handler leaves whatever
        /// e.WorkTimes already held untouched.
        /// </summary>
        private void scScheduler_QueryWorkTime(object sender, QueryWorkTimeEventArgs e)
        {
            //Strings
            string strResID = string.Empty;

            //Bools
            bool blnValue = false;

            //Object
            WorkingInfoBE _workingInfo;
            List<WorkingInfoBE> _workingInfos;

            // With no resources loaded there is nothing to map the control's resource to, so the
            // handler exits at once.
            if (_ressourceList.Count <= 0)
            {
                return;
            }

            // The control's empty resource is never looked up; only a real resource ID goes on to
            // the RESSCHEDID match.
            if (((Resource)e.Resource).Id != ResourceEmpty.Id)
            {
                //RessourceID ermitteln
                var _rList = _ressourceList.Where(p => p.RESSCHEDID == Convert.ToInt32(e.Resource.Id)).ToList();
                // Exactly one entry must match RESSCHEDID. Zero matches and duplicate matches both
                // end the handler without changing the work times.
                if (_rList.Count == 1)
                {
                    strResID = _rList.ElementAt(0).RESID;
                }
                else
                {
                    return;
                }
            }
            else
            {
                return;
            }


            //Arbeitszeit ermitteln
            //Pruefen auf Arbeitszeit
            _workingInfo = new WorkingInfoBE();
            // The lookup runs in three tiers: the resource's own entry, then an entry for the
            // current schedule, then a default entry with AREA 0. A tier is left only when its
            // match count is not exactly one. A single resource match whose WORKINGTIMES is empty
            // does not fall through to the schedule tier. It leaves blnValue false, so the day
            // ends with a cleared list.
            List<WorkingInfoBE> workingInfos = _workingInfosList.Where(p => p.RESID == strResID).ToList();
            if (workingInfos.Count == 1)
            {
                if (workingInfos[0].WORKINGTIMES.Length > 0)
                {
                    blnValue = true;
                }
            }
            else
            {
                //Nach ScheduleID testen
                workingInfos = _workingInfosList.Where(p => p.SCHEDID == _scheduleBE.SCHEDID).ToList();
                // This second tier is reached only when the resource tier found zero or several
                // entries, and it keys on _scheduleBE.SCHEDID.
                if (workingInfos.Count == 1)
                {
                    if (workingInfos[0].WORKINGTIMES.Length > 0)
                    {
                        blnValue = true;
                    }
                }
                else
                {
                    //Nach Default-Einstellungen suchen
                    workingInfos = _workingInfosList.Where(p => p.AREA == 0).ToList();
                    // This is the last fallback. If it also fails, blnValue stays false and no
                    // interval is added.
                    if (workingInfos.Count == 1 && workingInfos[0].WORKINGTIMES.Length > 0)
                    {
                        blnValue = true;
                    }
                }
            }
            // blnValue is true only when the chosen list has exactly one entry, so the reads of
            // index 0 below are guarded by it.
            _workingInfos = workingInfos;

            // The list is cleared once a resource was matched, even when no working info was
            // found. In that case the day ends up with no intervals at all.
            e.WorkTimes.Clear();
            if (blnValue)
            {
                // Only the start of the queried interval picks the weekday, so an interval
                // crossing midnight takes the settings of its first day.
                switch (e.Interval.Start.DayOfWeek)
                {
                    case DayOfWeek.Monday:
                        // Each day has an Active flag and three From/To slots. A slot is added
                        // only when neither end falls in year 1900, and only the time of day is
                        // used. For example, From1 2000-01-01 08:00 and To1 2000-01-01 12:00 give
                        // 08:00–12:00, while From1 1900-01-01 08:00 skips slot 1.
                        if (_workingInfos[0].WorkingTimesSettings.MondayActive == 1)
                        {
                            if (_workingInfos[0].WorkingTimesSettings.MondayFrom1.Year != 1900)
                            {
                                if (_workingInfos[0].WorkingTimesSettings.MondayTo1.Year != 1900)
                                {
                                    e.WorkTimes.Add(new TimeOfDayInterval(_workingInfos[0].WorkingTimesSettings.MondayFrom1.TimeOfDay, _workingInfos[0].WorkingTimesSettings.MondayTo1.TimeOfDay));
                                }
                            }
                            // The slots are checked on their own, so slot 2 can be added while
                            // slot 1 was skipped, and the intervals are added in slot order.
                            if (_workingInfos[0].WorkingTimesSettings.MondayFrom2.Year != 1900)
                            {
                                if (_workingInfos[0].WorkingTimesSettings.MondayTo2.Year != 1900)
                                {
                                    e.WorkTimes.Add(new TimeOfDayInterval(_workingInfos[0].WorkingTimesSettings.MondayFrom2.TimeOfDay, _workingInfos[0].WorkingTimesSettings.MondayTo2.TimeOfDay));
                                }
                            }
                            if (_workingInfos[0].WorkingTimesSettings.MondayFrom3.Year != 1900)
                            {
                                if (_workingInfos[0].WorkingTimesSettings.MondayTo3.Year != 1900)
                                {
                                    e.WorkTimes.Add(new TimeOfDayInterval(_workingInfos[0].WorkingTimesSettings.MondayFrom3.TimeOfDay, _workingInfos[0].WorkingTimesSettings.MondayTo3.TimeOfDay));
                                }
                            }
                        }
                        else
                        {
                            // An inactive day gets a single zero-length 00:00–00:00 interval
                            // rather than an empty list.
                            e.WorkTimes.Add(new TimeOfDayInterval(new TimeSpan(0, 0, 0), new TimeSpan(0, 0, 0)));
                        }
                        break;
                    // Tuesday follows the same rule as Monday: the Active flag, three slots each
                    // skipped when either end is in year 1900, and otherwise one zero-length
                    // interval.
                    case DayOfWeek.Tuesday:
                        if (_workingInfos[0].WorkingTimesSettings.TuesdayActive == 1)
                        {
                            if (_workingInfos[0].WorkingTimesSettings.TuesdayFrom1.Year != 1900)
                            {
                                if (_workingInfos[0].WorkingTimesSettings.TuesdayTo1.Year != 1900)
                                {
                                    e.WorkTimes.Add(new TimeOfDayInterval(_workingInfos[0].WorkingTimesSettings.TuesdayFrom1.TimeOfDay, _workingInfos[0].WorkingTimesSettings.TuesdayTo1.TimeOfDay));
                                }
                            }
                            if (_workingInfos[0].WorkingTimesSettings.TuesdayFrom2.Year != 1900)
                            {
                                if (_workingInfos[0].WorkingTimesSettings.TuesdayTo2.Year != 1900)
                                {
                                    e.WorkTimes.Add(new TimeOfDayInterval(_workingInfos[0].WorkingTimesSettings.TuesdayFrom2.TimeOfDay, _workingInfos[0].WorkingTimesSettings.TuesdayTo2.TimeOfDay));
                                }
                            }
                            if (_workingInfos[0].WorkingTimesSettings.TuesdayFrom3.Year != 1900)
                            {
                                if (_workingInfos[0].WorkingTimesSettings.TuesdayTo3.Year != 1900)
                                {
                                    e.WorkTimes.Add(new TimeOfDayInterval(_workingInfos[0].WorkingTimesSettings.TuesdayFrom3.TimeOfDay, _workingInfos[0].WorkingTimesSettings.TuesdayTo3.TimeOfDay));
                                }
                            }
                        }
                        else
                        {
                            e.WorkTimes.Add(new TimeOfDayInterval(new TimeSpan(0, 0, 0), new TimeSpan(0, 0, 0)));
                        }
                        break;
                    // Wednesday uses its own Active flag and From/To fields in the same three-slot
                    // pattern.
                    case DayOfWeek.Wednesday:
                        if (_workingInfos[0].WorkingTimesSettings.WednesdayActive == 1)
                        {
                            if (_workingInfos[0].WorkingTimesSettings.WednesdayFrom1.Year != 1900)
                            {
                                if (_workingInfos[0].WorkingTimesSettings.WednesdayTo1.Year != 1900)
                                {
                                    e.WorkTimes.Add(new TimeOfDayInterval(_workingInfos[0].WorkingTimesSettings.WednesdayFrom1.TimeOfDay, _workingInfos[0].WorkingTimesSettings.WednesdayTo1.TimeOfDay));
                                }
                            }
                            if (_workingInfos[0].WorkingTimesSettings.WednesdayFrom2.Year != 1900)
                            {
                                if (_workingInfos[0].WorkingTimesSettings.WednesdayTo2.Year != 1900)
                                {
                                    e.WorkTimes.Add(new TimeOfDayInterval(_workingInfos[0].WorkingTimesSettings.WednesdayFrom2.TimeOfDay, _workingInfos[0].WorkingTimesSettings.WednesdayTo2.TimeOfDay));
                                }
                            }
                            if (_workingInfos[0].WorkingTimesSettings.WednesdayFrom3.Year != 1900)
                            {
                                if (_workingInfos[0].WorkingTimesSettings.WednesdayTo3.Year != 1900)
                                {
                                    e.WorkTimes.Add(new TimeOfDayInterval(_workingInfos[0].WorkingTimesSettings.WednesdayFrom3.TimeOfDay, _workingInfos[0].WorkingTimesSettings.WednesdayTo3.TimeOfDay));
                                }
                            }
                        }
                        else
                        {
                            e.WorkTimes.Add(new TimeOfDayInterval(new TimeSpan(0, 0, 0), new TimeSpan(0, 0, 0)));
                        }
                        break;
                    // Thursday repeats the pattern, so changing the slot rule means editing every
                    // day's branch alike.
                    case DayOfWeek.Thursday:
                        if (_workingInfos[0].WorkingTimesSettings.ThursdayActive == 1)
                        {
                            if (_workingInfos[0].WorkingTimesSettings.ThursdayFrom1.Year != 1900)
                            {
                                if (_workingInfos[0].WorkingTimesSettings.ThursdayTo1.Year != 1900)
                                {
                                    e.WorkTimes.Add(new TimeOfDayInterval(_workingInfos[0].WorkingTimesSettings.ThursdayFrom1.TimeOfDay, _workingInfos[0].WorkingTimesSettings.ThursdayTo1.TimeOfDay));
                                }
                            }
                            if (_workingInfos[0].WorkingTimesSettings.ThursdayFrom2.Year != 1900)
                            {
                                if (_workingInfos[0].WorkingTimesSettings.ThursdayTo2.Year != 1900)
                                {
                                    e.WorkTimes.Add(new TimeOfDayInterval(_workingInfos[0].WorkingTimesSettings.ThursdayFrom2.TimeOfDay, _workingInfos[0].WorkingTimesSettings.ThursdayTo2.TimeOfDay));
                                }
                            }
                            if (_workingInfos[0].WorkingTimesSettings.ThursdayFrom3.Year != 1900)
                            {
                                if (_workingInfos[0].WorkingTimesSettings.ThursdayTo3.Year != 1900)
                                {
                                    e.WorkTimes.Add(new TimeOfDayInterval(_workingInfos[0].WorkingTimesSettings.ThursdayFrom3.TimeOfDay, _workingInfos[0].WorkingTimesSettings.ThursdayTo3.TimeOfDay));
                                }
                            }
                        }
                        else
                        {
                            e.WorkTimes.Add(new TimeOfDayInterval(new TimeSpan(0, 0, 0), new TimeSpan(0, 0, 0)));
                        }
                        break;
                    // Friday follows the same slot and inactive-day rules as the other days.
                    case DayOfWeek.Friday:
                        if (_workingInfos[0].WorkingTimesSettings.FridayActive == 1)
                        {
                            if (_workingInfos[0].WorkingTimesSettings.FridayFrom1.Year != 1900)
                            {
                                if (_workingInfos[0].WorkingTimesSettings.FridayTo1.Year != 1900)
                                {
                                    e.WorkTimes.Add(new TimeOfDayInterval(_workingInfos[0].WorkingTimesSettings.FridayFrom1.TimeOfDay, _workingInfos[0].WorkingTimesSettings.FridayTo1.TimeOfDay));
                                }
                            }
                            if (_workingInfos[0].WorkingTimesSettings.FridayFrom2.Year != 1900)
                            {
                                if (_workingInfos[0].WorkingTimesSettings.FridayTo2.Year != 1900)
                                {
                                    e.WorkTimes.Add(new TimeOfDayInterval(_workingInfos[0].WorkingTimesSettings.FridayFrom2.TimeOfDay, _workingInfos[0].WorkingTimesSettings.FridayTo2.TimeOfDay));
                                }
                            }
                            if (_workingInfos[0].WorkingTimesSettings.FridayFrom3.Year != 1900)
                            {
                                if (_workingInfos[0].WorkingTimesSettings.FridayTo3.Year != 1900)
                                {
                                    e.WorkTimes.Add(new TimeOfDayInterval(_workingInfos[0].WorkingTimesSettings.FridayFrom3.TimeOfDay, _workingInfos[0].WorkingTimesSettings.FridayTo3.TimeOfDay));
                                }
                            }
                        }
                        else
                        {
                            e.WorkTimes.Add(new TimeOfDayInterval(new TimeSpan(0, 0, 0), new TimeSpan(0, 0, 0)));
                        }
                        break;
                    // Saturday is handled exactly like the weekdays. No weekend default is built
                    // in, and only the stored settings decide.
                    case DayOfWeek.Saturday:
                        if (_workingInfos[0].WorkingTimesSettings.SaturdayActive == 1)
                        {
                            if (_workingInfos[0].WorkingTimesSettings.SaturdayFrom1.Year != 1900)
                            {
                                if (_workingInfos[0].WorkingTimesSettings.SaturdayTo1.Year != 1900)
                                {
                                    e.WorkTimes.Add(new TimeOfDayInterval(_workingInfos[0].WorkingTimesSettings.SaturdayFrom1.TimeOfDay, _workingInfos[0].WorkingTimesSettings.SaturdayTo1.TimeOfDay));
                                }
                            }
                            if (_workingInfos[0].WorkingTimesSettings.SaturdayFrom2.Year != 1900)
                            {
                                if (_workingInfos[0].WorkingTimesSettings.SaturdayTo2.Year != 1900)
                                {
                                    e.WorkTimes.Add(new TimeOfDayInterval(_workingInfos[0].WorkingTimesSettings.SaturdayFrom2.TimeOfDay, _workingInfos[0].WorkingTimesSettings.SaturdayTo2.TimeOfDay));
                                }
                            }
                            if (_workingInfos[0].WorkingTimesSettings.SaturdayFrom3.Year != 1900)
                            {
                                if (_workingInfos[0].WorkingTimesSettings.SaturdayTo3.Year != 1900)
                                {
                                    e.WorkTimes.Add(new TimeOfDayInterval(_workingInfos[0].WorkingTimesSettings.SaturdayFrom3.TimeOfDay, _workingInfos[0].WorkingTimesSettings.SaturdayTo3.TimeOfDay));
                                }
                            }
                        }
                        else
                        {
                            e.WorkTimes.Add(new TimeOfDayInterval(new TimeSpan(0, 0, 0), new TimeSpan(0, 0, 0)));
                        }
                        break;
                    // Sunday is the last branch. Since all seven DayOfWeek values have a case,
                    // every day read from the interval start is covered.
                    case DayOfWeek.Sunday:
                        if (_workingInfos[0].WorkingTimesSettings.SundayActive == 1)
                        {
                            if (_workingInfos[0].WorkingTimesSettings.SundayFrom1.Year != 1900)
                            {
                                if (_workingInfos[0].WorkingTimesSettings.SundayTo1.Year != 1900)
                                {
                                    e.WorkTimes.Add(new TimeOfDayInterval(_workingInfos[0].WorkingTimesSettings.SundayFrom1.TimeOfDay, _workingInfos[0].WorkingTimesSettings.SundayTo1.TimeOfDay));
                                }
                            }
                            if (_workingInfos[0].WorkingTimesSettings.SundayFrom2.Year != 1900)
                            {
                                if (_workingInfos[0].WorkingTimesSettings.SundayTo2.Year != 1900)
                                {
                                    e.WorkTimes.Add(new TimeOfDayInterval(_workingInfos[0].WorkingTimesSettings.SundayFrom2.TimeOfDay, _workingInfos[0].WorkingTimesSettings.SundayTo2.TimeOfDay));
                                }
                            }
                            if (_workingInfos[0].WorkingTimesSettings.SundayFrom3.Year != 1900)
                            {
                                if (_workingInfos[0].WorkingTimesSettings.SundayTo3.Year != 1900)
                                {
                                    e.WorkTimes.Add(new TimeOfDayInterval(_workingInfos[0].WorkingTimesSettings.SundayFrom3.TimeOfDay, _workingInfos[0].WorkingTimesSettings.SundayTo3.TimeOfDay));
                                }
                            }
                        }
                        else
                        {
                            // This is the same zero-length interval used for every inactive day.
                            e.WorkTimes.Add(new TimeOfDayInterval(new TimeSpan(0, 0, 0), new TimeSpan(0, 0, 0)));
                        }
                        break;
                }
            }

        }

        /// <summary>
        /// Rewrites the context menus before the control shows them. The empty-area menu and the
        /// appointment menu are handled differently, and every other menu id is left as it is.
        /// </summary>
        private void schedulerControl1_PreparePopupMenu(object sender, PreparePopupMenuEventArgs e)
        {
            if (e.Menu.Id == SchedulerMenuItemId.DefaultMenu)
            {
                SchedulerPopupMenu dxMenu;
                // Both submenu lookups are null-checked, so a menu that lacks the status or label
                // submenu simply keeps its other items.
                dxMenu = e.Menu.GetPopupMenuById(SchedulerMenuItemId.StatusSubMenu, true);
                if (dxMenu != null)
                {
                    // The captions come from ResourceHandler keys rather than the control's
                    // built-in text.
                    dxMenu.Caption = ResourceHandler.GetString("schedState");
                }
                dxMenu = e.Menu.GetPopupMenuById(SchedulerMenuItemId.LabelSubMenu, true);
                if (dxMenu != null)
                {
                    dxMenu.Caption = ResourceHandler.GetString("schedType");
                }

                // The items for recurring appointments, series editing, opening an appointment and
                // all-day events are taken out. One more item, given by its raw numeric id, is
                // removed as well.
                e.Menu.RemoveMenuItem(SchedulerMenuItemId.NewRecurringAppointment);
                e.Menu.RemoveMenuItem(SchedulerMenuItemId.EditSeries);
                e.Menu.RemoveMenuItem(SchedulerMenuItemId.OpenAppointment);
                e.Menu.RemoveMenuItem(SchedulerMenuItemId.NewAllDayEvent);
                e.Menu.RemoveMenuItem(SchedulerMenuItemId.NewRecurringEvent);
                e.Menu.RemoveMenuItem((SchedulerMenuItemId)37);
                // This explicitly enables the go-to-today item on the default menu.
                e.Menu.EnableMenuItem(SchedulerMenuItemId.GotoToday);

                // Only the value 1 keeps the New Appointment item, with a localized caption. Any
                // other value removes it.
                if (_activeUserBE.UserGroupBE.USERGROUPSETTINGS.SchedulePage.AllowEditScheduleItem == 1)
                {
                    SchedulerMenuItem editmenuItem;
                    editmenuItem = e.Menu.GetMenuItemById(SchedulerMenuItemId.NewAppointment, false);
                    if (editmenuItem != null)
                    {
                        editmenuItem.Caption = ResourceHandler.GetString("NewAppointment");
                    }
                }
                else
                {
                    e.Menu.RemoveMenuItem(SchedulerMenuItemId.NewAppointment);
                }


                // The paste entry is added only while the copy flag is set. BeginGroup puts a
                // separator above it, and clicks go to PasteMenuItemClick.
                if (_blnHasAppointmentToCopy)
                {
                    DevExpress.XtraScheduler.SchedulerMenuItem copyItem = new SchedulerMenuItem("Einfügen", PasteMenuItemClick);
                    copyItem.BeginGroup = true;
                    e.Menu.Items.Add(copyItem);
                }
            }
            else
            {
                // On an appointment's menu the built-in delete item is removed and a copy entry
                // wired to CopyMenuItemClick is appended.
                if (e.Menu.Id == SchedulerMenuItemId.AppointmentMenu)
                {
                    e.Menu.RemoveMenuItem(SchedulerMenuItemId.DeleteAppointment);
                    SchedulerMenuItem copyItem = new SchedulerMenuItem("Kopieren", CopyMenuItemClick);
                    copyItem.BeginGroup = true;
                    e.Menu.Items.Add(copyItem);
                }
            }
        }

        /// <summary>
        /// Only reloads the scheduler storage's data through RefreshData.
        /// </summary>
        private void AsyncInvoke()
        {
            this.schedulerStorage1.RefreshData();
        }

        /// <summary>
        /// Only the first selected appointment is copied. With no selection nothing changes, and
        /// any earlier copy in _copyAppointment stays in place.
        /// </summary>
        public void CopyAppointment()
        {
            if (scScheduler.SelectedAppointments.Count > 0)
            {
                _copyAppointment = CreateNewAppointmentObject(scScheduler.SelectedAppointments[0]);
            }
        }

        public void PasteAppointment()
        {
            // Year 1 is the default DateTime, which this code treats as nothing copied yet, so
            // pasting does nothing.
            if (_copyAppointment.STARTDATE.Year == 1)
            {
                return;
            }
            // _copyOn is true only while this paste's save runs. It is set back afterwards with no
            // finally, so it stays true if SaveScheduleItem throws.
            _copyOn = true;
            // The length must be taken before STARTDATE is overwritten; measured afterwards it
            // would run from the new start.
            TimeSpan duration = _copyAppointment.ENDDATE - _copyAppointment.STARTDATE;
            // The new start is built from its components down to seconds, so any milliseconds in
            // _copyStartTime are dropped.
            _copyAppointment.STARTDATE = new DateTime(_copyStartTime.Year, _copyStartTime.Month, _copyStartTime.Day, _copyStartTime.Hour, _copyStartTime.Minute, _copyStartTime.Second);
            // The end is the new start plus the copied appointment's length: a copy running 09:00
            // to 10:30 pasted at 14:00 on the 5th becomes 14:00 to 15:30 on the 5th.
            _copyAppointment.ENDDATE = _copyAppointment.STARTDATE + duration;
            // The copy moves to the target resource. Because _copyAppointment itself is changed, a
            // second paste starts from the first paste's values, with the same duration.
            _copyAppointment.RESID = _copyRessource;
            // The item ID is emptied instead of being kept from the source appointment. Together
            // with the Einfuegen status set next, this is in place before SaveScheduleItem runs.
            _copyAppointment.SCHEDITEMID = string.Empty;
            Globals.ErfassStatus = Globals.Erfassen.Einfuegen;
            SaveScheduleItem(_copyAppointment);
            _copyOn = false;
        }

    }
}
