// Stand-in for the DevExpress controls (not served by any registry here): plain WinForms, written from the project's callers.
namespace DevExpress.XtraScheduler.Services
{
    /// <summary>Moves the scheduler's start by the length of its active view.</summary>
    public interface IDateTimeNavigationService
    {
        void NavigateForward();
        void NavigateBackward();
    }

    public interface ISchedulerStateService
    {
        /// <summary>False while the scheduler is inside one of its own event handlers.</summary>
        bool IsDataRefreshAllowed { get; }
    }

    public class SchedulerServices
    {
        internal SchedulerServices(ISchedulerStateService state) { SchedulerState = state; }
        public ISchedulerStateService SchedulerState { get; private set; }
    }
}

// Namespaces the project's files import without naming a type of them.
namespace DevExpress.XtraScheduler.Commands
{
    internal static class NamespaceAnchor { }
}

namespace DevExpress.XtraScheduler.Utils
{
    internal static class NamespaceAnchor { }
}
