// Stand-in for the DevExpress controls (not served by any registry here): plain WinForms, written from the project's callers.
using System;
using System.Collections.Generic;

namespace DevExpress.XtraScheduler
{
    public enum SchedulerMenuItemId
    {
        Custom, DefaultMenu, AppointmentMenu, NewAppointment, NewAllDayEvent, NewRecurringAppointment, NewRecurringEvent,
        OpenAppointment, EditSeries, DeleteAppointment, GotoToday, StatusSubMenu, LabelSubMenu
    }

    /// <summary>One entry of the scheduler's context menu; Click runs when the user picks it.</summary>
    public class SchedulerMenuItem
    {
        public SchedulerMenuItem(string caption, EventHandler click) : this(caption, click, SchedulerMenuItemId.Custom) { }
        internal SchedulerMenuItem(string caption, EventHandler click, SchedulerMenuItemId id)
        {
            Caption = caption;
            Click = click;
            Id = id;
        }

        public SchedulerMenuItemId Id { get; private set; }
        public string Caption { get; set; }
        public bool BeginGroup { get; set; }
        public bool Enabled { get; set; } = true;
        internal EventHandler Click { get; private set; }
    }

    /// <summary>The context menu (or a sub menu) with its items, as the PreparePopupMenu handlers change it.</summary>
    public class SchedulerPopupMenu : SchedulerMenuItem
    {
        internal SchedulerPopupMenu(string caption, SchedulerMenuItemId id) : base(caption, null, id) { }

        public List<SchedulerMenuItem> Items { get; } = new List<SchedulerMenuItem>();

        public SchedulerMenuItem GetMenuItemById(SchedulerMenuItemId id, bool recursive)
        {
            foreach (SchedulerMenuItem item in Items)
            {
                if (item.Id == id) return item;
                SchedulerPopupMenu sub = item as SchedulerPopupMenu;
                if (recursive && sub != null && sub.GetMenuItemById(id, true) != null) return sub.GetMenuItemById(id, true);
            }
            return null;
        }

        public SchedulerPopupMenu GetPopupMenuById(SchedulerMenuItemId id, bool recursive)
        {
            return GetMenuItemById(id, recursive) as SchedulerPopupMenu;
        }

        public void RemoveMenuItem(SchedulerMenuItemId id)
        {
            Items.RemoveAll(item => item.Id == id);
        }

        public void EnableMenuItem(SchedulerMenuItemId id)
        {
            SchedulerMenuItem item = GetMenuItemById(id, true);
            if (item != null) item.Enabled = true;
        }
    }
}
