using System.Linq;
using ZenmeTix.BusinessEntities;
using ZenmeTix.DataAdapter;

namespace ZenmeTix.Presentation
{
    /// <summary>
    /// Sorgt dafür, dass es mindestens eine Planung, eine Ressourcengruppe, eine Ressource und ihre
    /// Zuordnungen gibt (Standardeinträge beim ersten Start).
    /// </summary>
    public class ScheduleHelper
    {
        private ScheduleDA _scheduleDA = new ScheduleDA();
        private RessourceGroupDA _ressourceGroupDA = new RessourceGroupDA();
        private RessourceDA _ressourceDA = new RessourceDA();
        private SchedResGrpIdDA _schedResGrpIdDA = new SchedResGrpIdDA();
        private ResGrpRessourceIdDA _resGrpRessourceIdDA = new ResGrpRessourceIdDA();

        /// <summary>
        /// A new default schedule becomes the user's last schedule, so the scheduler opens it
        /// without asking.
        /// </summary>
        public void CheckSchedulesRessourceGroupsRessources(ResSettingsBE resSettingsBE, ActiveUserBE activeUserBE)
        {
            if (_scheduleDA.CountSchedules() == 0)
            {
                activeUserBE.UserSettingsBE.UsrGenerell.LastScheduleID = _scheduleDA.InsertDefaultSchedule();
            }
            if (_ressourceGroupDA.CountRessourceGroups() == 0)
            {
                _ressourceGroupDA.InsertDefaultGroup();
            }
            if (_ressourceDA.CountRessources() == 0)
            {
                _ressourceDA.InsertDefaultRessource();
            }
            if (_schedResGrpIdDA.CountRessourceGroupsForSchedules() == 0)
            {
                _schedResGrpIdDA.InsertRessourceGroupForSchedule(_scheduleDA.LoadAll().First().SCHEDID, _ressourceGroupDA.LoadAll().First().RESGRPID, 0);
            }
            if (_resGrpRessourceIdDA.CountResGrpRessources() == 0)
            {
                _resGrpRessourceIdDA.InsertRessourceForGroup(_ressourceGroupDA.LoadAll().First().RESGRPID, _ressourceDA.LoadAll().First().RESID, 0);
            }
        }
    }
}
