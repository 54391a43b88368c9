/*
 * Copies the data of an older database into the current tables. ReadOldData must run first: it
 * derives _oldVersion from the SYSTEM row, deletes rows that an earlier run stamped, loads every
 * old table into the private lists and DataTables through the inherited select helpers, and
 * applies the system settings. The public Convert methods then each walk one cached collection and
 * insert it through the matching DA. They share _intConvertCounter as their result and add failed
 * rows to _convertErrorBEList. Some of them also depend on each other's state: ConvertUser needs
 * the admin-group fields that ConvertUserGroup sets, and ConvertSchedule and ConvertScheduleItem
 * look up rows in the cached resource-group and resource tables.
 */
using Dapper;
using ZenmeTix.BusinessEntities;
using ZenmeTix.Common;
using ZenmeTix.DataAdapter;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace ZenmeTix.ConvertOldData
{
    /// <summary>
    /// Carries the old database over into the current tables. Every row inserted here gets TRANSFER
    /// set to the mapped old version, which is always 1 or 2 and so above zero; rows of the new
    /// database that are reused (admin group, matching select-list entries) keep their own.
    /// RemoveOldConvertedData relies on that mark to find and delete earlier results, so a run can
    /// be repeated.
    /// </summary>
    public class ConvertDA : BaseConvertDA
    {
        /// <summary>
        /// Holds the raw DBVERSION after GetConvertCounters, but the mapped value 1 or 2 after
        /// ReadOldData. Every Convert method stamps it into TRANSFER, and ConvertWorkingInfo runs
        /// only when it is 2.
        /// </summary>
        private int _oldVersion;

        /// <summary>
        /// Runs the plain SQL statements of RemoveOldConvertedData and the StopTr/StartTr calls
        /// that bracket ConvertRessource and ConvertSelectList.
        /// </summary>
        private BaseDA _baseDA = new BaseDA();

        /// <summary>
        /// Nothing in this class clears this list, so failures from every Convert call on this
        /// instance collect here until the object is dropped.
        /// </summary>
        private List<ConvertErrorBE> _convertErrorBEList = new List<ConvertErrorBE>();

        //Old BE's
        private DataTable _oldScheduleList = new DataTable();
        /// <summary>
        /// Kept as a DataTable rather than a typed list, so that ConvertScheduleItem can filter it
        /// by RESSCHEDID with DataTable.Select.
        /// </summary>
        private DataTable _oldRessourceList = new DataTable();
        /// <summary>
        /// Kept as a DataTable so that ConvertSchedule can find a group row by RESGRPID and read
        /// its layout and settings columns, which the group entity does not carry.
        /// </summary>
        private DataTable _oldRessourceGroupList = new DataTable();
        /// <summary>
        /// The typed lists are filled by Dapper, which maps each column of SELECT * to the property
        /// of the same name.
        /// </summary>
        private List<CustomerBE> _oldCustomerBEList = new List<CustomerBE>();
        private List<PinBE> _oldPinBEList = new List<PinBE>();
        private List<ScheduleItemBE> _oldScheduleItemBEList = new List<ScheduleItemBE>();
        private List<SelectListBE> _oldSelectListBEList = new List<SelectListBE>();
        /// <summary>
        /// Read by GetConvertCounters and ReadOldData for DBVERSION, and iterated by ConvertSytem.
        /// </summary>
        private List<SystemBE> _oldSystemBEList = new List<SystemBE>();
        private List<ToDoBE> _oldToDoBEList = new List<ToDoBE>();
        private List<UserGroupBE> _oldUserGroupBEList = new List<UserGroupBE>();
        private List<UserBE> _oldUserBEList = new List<UserBE>();
        private List<WorkingInfoBE> _oldWorkingInfoBEList = new List<WorkingInfoBE>();
        
        //Settings XML
        private UserGroupSettingsXML _userGroupSettingsXML = new UserGroupSettingsXML();

        //DAs
        private CustomerDA _customerDA = new CustomerDA();
        private PinDA _pinDA = new PinDA();
        private ToDoDA _toDoDA = new ToDoDA();
        private SelectListDA _selectListDA = new SelectListDA();
        private UserGroupDA _userGroupDA = new UserGroupDA();
        /// <summary>
        /// Set by ConvertUserGroup when an old group named "Administrator" meets an existing admin
        /// group; it stays null otherwise, and ConvertUser then leaves group ids unchanged.
        /// </summary>
        private string _oldAdminUserGroupID;
        private UserDA _userDA = new UserDA();

        private ResSettingsDA _ressourceSettingsDA = new ResSettingsDA();
        private RessourceGroupDA _ressourceGroupDA = new RessourceGroupDA();
        private RessourceSettingsXML _ressourceSettingsXML = new RessourceSettingsXML();
        private ResGrpRessourceIdDA _resGrpRessourceIdDA = new ResGrpRessourceIdDA();
        private RessourceDA _ressourceDA = new RessourceDA();
        private WorkingInfoDA _workingInfoDA = new WorkingInfoDA();

        private SchedResGrpIdDA _schedResGrpIdDA = new SchedResGrpIdDA();
        private ScheduleDA _scheduleDA = new ScheduleDA();
        private ScheduleSettingsXML _scheduleSettingsXML = new ScheduleSettingsXML();
        private ScheduleItemSeriesSettingsXML _scheduleItemSeriesSettingsXML = new ScheduleItemSeriesSettingsXML();
        private ScheduleItemsDA _scheduleItemsDA = new ScheduleItemsDA();

        private SystemDA _systemDA = new SystemDA();
        private SystemSettingsXML _systemSettingsXML = new SystemSettingsXML();

        /// <summary>
        /// Each Convert method resets this to 0 and adds 1 per inserted row. A failure sets it to
        /// -1, and later successes keep counting from there. Example: ok, fail, ok gives 1, -1, 0,
        /// so the method returns 0.
        /// </summary>
        private int _intConvertCounter;
        /// <summary>
        /// The same instance is cleared and refilled on each GetConvertCounters call, so a caller
        /// holding an earlier result sees it change.
        /// </summary>
        private List<ConvertBE> _convertBEList = new List<ConvertBE>();
        /// <summary>
        /// Replaced by LoadAdminUserGroup in ConvertUserGroup; the null checks there and in
        /// ConvertUser cover a missing admin group.
        /// </summary>
        private UserGroupBE _newUserGroupAdmin = new UserGroupBE();

        /// <summary>
        /// Alle Daten von der alte Datenbank werden im Hintergrund eingelesen.
        /// Eine DataList mit aller anzahlen wird zurück gegeben.
        /// </summary>
        /// <returns>DataList</returns>
        public List<ConvertBE> GetConvertCounters()
        {
            //Version Prüfung
            GetSytem();
            // With no SYSTEM row the data counts as version 1.
            if(_oldSystemBEList.Count > 0)
            {
                // Unlike ReadOldData, this stores DBVERSION unmapped; a value of 3 stays 3 here
                // until ReadOldData maps it.
                _oldVersion = _oldSystemBEList[0].DBVERSION;
            }
            else
            {
                _oldVersion = 1;
            }

            // Clearing first keeps repeated calls from appending a second set of ten entries.
            _convertBEList.Clear();
            ConvertBE convBE = new ConvertBE();

            // Each entry pairs a display area with the row count of its old table. CONVERTED and
            // STATE start at 0 for the caller to update, and ConvertType is a fixed numeric id per
            // area (the ids skip 5).
            convBE.AREA = "Planungen";
            convBE.COUNTER = ScheduleCounter();
            convBE.CONVERTED = 0;
            convBE.STATE = 0;
            convBE.NOTE = string.Empty;
            convBE.ConvertType = 1;
            _convertBEList.Add(convBE);

            convBE = new ConvertBE();
            convBE.AREA = "Planungseinträge";
            convBE.COUNTER = ScheduleItemCounter();
            convBE.CONVERTED = 0;
            convBE.STATE = 0;
            convBE.NOTE = string.Empty;
            convBE.ConvertType = 2;
            _convertBEList.Add(convBE);

            convBE = new ConvertBE();
            convBE.AREA = "Ressourcengruppen";
            convBE.COUNTER = RessourceGroupCounter();
            convBE.CONVERTED = 0;
            convBE.STATE = 0;
            convBE.NOTE = string.Empty;
            convBE.ConvertType = 3;
            _convertBEList.Add(convBE);

            convBE = new ConvertBE();
            convBE.AREA = "Ressourcen";
            convBE.COUNTER = RessourceCounter();
            convBE.CONVERTED = 0;
            convBE.STATE = 0;
            convBE.NOTE = string.Empty;
            convBE.ConvertType = 4;
            _convertBEList.Add(convBE);

            convBE = new ConvertBE();
            convBE.AREA = "Kunden";
            convBE.COUNTER = CustomerCounter();
            convBE.CONVERTED = 0;
            convBE.STATE = 0;
            convBE.NOTE = string.Empty;
            convBE.ConvertType = 6;
            _convertBEList.Add(convBE);

            convBE = new ConvertBE();
            convBE.AREA = "ToDo's";
            convBE.COUNTER = ToDoCounter();
            convBE.CONVERTED = 0;
            convBE.STATE = 0;
            convBE.NOTE = string.Empty;
            convBE.ConvertType = 7;
            _convertBEList.Add(convBE);

            convBE = new ConvertBE();
            convBE.AREA = "Pinwand";
            convBE.COUNTER = PinCounter();
            convBE.CONVERTED = 0;
            convBE.STATE = 0;
            convBE.NOTE = string.Empty;
            convBE.ConvertType = 8;
            _convertBEList.Add(convBE);

            convBE = new ConvertBE();
            convBE.AREA = "Benutzergruppen";
            convBE.COUNTER = UserGroupCounter();
            convBE.CONVERTED = 0;
            convBE.STATE = 0;
            convBE.NOTE = string.Empty;
            convBE.ConvertType = 9;
            _convertBEList.Add(convBE);

            convBE = new ConvertBE();
            convBE.AREA = "Benutzer";
            convBE.COUNTER = UserCounter();
            convBE.CONVERTED = 0;
            convBE.STATE = 0;
            convBE.NOTE = string.Empty;
            convBE.ConvertType = 10;
            _convertBEList.Add(convBE);

            convBE = new ConvertBE();
            convBE.AREA = "Auswahllisten";
            convBE.COUNTER = SelectListCounter();
            convBE.CONVERTED = 0;
            convBE.STATE = 0;
            convBE.NOTE = string.Empty;
            convBE.ConvertType = 11;
            _convertBEList.Add(convBE);

            // WorkingInfoCounter exists but gets no entry in this list.
            return _convertBEList;
        }

        /// <summary>
        /// Runs the whole read phase: set the version, clear earlier results, load all old tables,
        /// then apply the system settings. The Convert methods for the other areas are left to the
        /// caller.
        /// </summary>
        public bool ReadOldData()
        {
            //Version Prüfung
            GetSytem();
            if (_oldSystemBEList.Count > 0)
            {
                _oldVersion = _oldSystemBEList[0].DBVERSION;

                // DBVERSION 1 or 2 maps to 1, 3 maps to 2, and any other value falls back to 1.
                // Example: DBVERSION 3 gives _oldVersion 2, which is the only case in which
                // ConvertWorkingInfo writes anything.
                if (_oldVersion == 1 || _oldVersion == 2)
                {
                    _oldVersion = 1;
                }
                else if (_oldVersion == 3)
                {
                    _oldVersion = 2;
                }
                else
                {
                    _oldVersion = 1;
                }
            }
            else
            {
                _oldVersion = 1;
            }

            //Check old data (if exist old ids we must delete it
            RemoveOldConvertedData();

            #region General
            // Loading happens after the cleanup, which ran just before this region, so the cached
            // lists hold the state left after the stamped rows were deleted.
            GetCustomer();
            GetPin();
            #endregion

            #region Ressource
            GetRessourceGroup();
            GetRessource();
            #endregion

            #region Schedule
            GetSchedule();
            GetScheduleItem();
            GetWorkingInfo();
            #endregion

            #region Common
            GetSelectList();
            // SYSTEM is read a second time after the cleanup reset its TRANSFER value, so
            // ConvertSytem works on a freshly loaded list.
            GetSytem();
            GetToDo();
            #endregion

            #region User / Group
            GetUserGroup();
            GetUser();
            #endregion

            #region System
            // The only Convert step that runs inside ReadOldData. It has no try/catch, so a
            // settings or update failure reaches the caller of ReadOldData.
            ConvertSytem();
                #endregion

            // The result is always true; failures show up as exceptions, not as false.
            return true;
        }

        /// <summary>
        /// Deletes every row whose TRANSFER is above zero in each target table, the mark the
        /// Convert methods put on inserted rows; rows with TRANSFER 0 stay. Each statement runs on
        /// its own through _baseDA with no parameters.
        /// </summary>
        public void RemoveOldConvertedData()
        {
            string strSQL = string.Empty;

            strSQL = "DELETE FROM CUSTOMER WHERE TRANSFER > 0";
            _baseDA.ExecuteChange(strSQL, null);

            strSQL = "DELETE FROM PIN WHERE TRANSFER > 0";
            _baseDA.ExecuteChange(strSQL, null);

            // The group-to-resource link rows are stamped by InsertRessourceForGroup in
            // ConvertRessource, so they are cleared along with groups and resources.
            strSQL = "DELETE FROM RESGRPRESSOURCEIDS WHERE TRANSFER > 0";
            _baseDA.ExecuteChange(strSQL, null);

            strSQL = "DELETE FROM RESSOURCEGROUPS WHERE TRANSFER > 0";
            _baseDA.ExecuteChange(strSQL, null);

            strSQL = "DELETE FROM RESSOURCES WHERE TRANSFER > 0";
            _baseDA.ExecuteChange(strSQL, null);

            // The schedule-to-group link rows are stamped by InsertRessourceGroupForSchedule in
            // ConvertSchedule.
            strSQL = "DELETE FROM SCHEDRESGRPIDS WHERE TRANSFER > 0";
            _baseDA.ExecuteChange(strSQL, null);

            strSQL = "DELETE FROM SCHEDULE WHERE TRANSFER > 0";
            _baseDA.ExecuteChange(strSQL, null);

            strSQL = "DELETE FROM SCHEDULEITEMS WHERE TRANSFER > 0";
            _baseDA.ExecuteChange(strSQL, null);

            strSQL = "DELETE FROM SELECTLISTS WHERE TRANSFER > 0";
            _baseDA.ExecuteChange(strSQL, null);

            // SYSTEM rows are not deleted; only the row with SYSID '1' has its TRANSFER reset to
            // 0.
            strSQL = "UPDATE SYSTEM SET TRANSFER = 0 WHERE SYSID = '1'";
            _baseDA.ExecuteChange(strSQL, null);

            strSQL = "DELETE FROM TODO WHERE TRANSFER > 0";
            _baseDA.ExecuteChange(strSQL, null);

            strSQL = "DELETE FROM USERGROUPS WHERE TRANSFER > 0";
            _baseDA.ExecuteChange(strSQL, null);

            strSQL = "DELETE FROM USERS WHERE TRANSFER > 0";
            _baseDA.ExecuteChange(strSQL, null);

            strSQL = "DELETE FROM WORKINGINFOS WHERE TRANSFER > 0";
            _baseDA.ExecuteChange(strSQL, null);
        }

        /// <summary>
        /// Gibt den zuletzt gefüllten (converted in die neue Datenbank) Counter zurück.
        /// 
        /// Negativer Wert = Fehler
        /// </summary>
        /// <returns></returns>
        public int GetConvertCounter()
        {
            // Holds the result of the most recent Convert method, with the -1 behaviour described
            // at _intConvertCounter.
            return _intConvertCounter;
        }

        public List<ConvertErrorBE> GetConvertError()
        {
            // Returns the live list, not a copy, so entries added by later Convert calls appear in
            // it too.
            return _convertErrorBEList;
        }

        /// <summary>
        /// Gibt die Anzahl der Planungen in der DB zurück.
        /// </summary>
        /// <returns></returns>
        public int ScheduleCounter()
        {
            // COUNT returns exactly one row, so SingleOrDefault yields that number; the same
            // pattern is used by each counter below.
            string strSQL = "SELECT COUNT(SCHEDID) FROM SCHEDULE";

            return ExecuteSelect<int>(strSQL, (conn, sql) => conn.Query<int>(sql).SingleOrDefault());
        }

        /// <summary>
        /// Gibt die Anzahl der Planungseinträge in der DB zurück.
        /// </summary>
        /// <returns></returns>
        public int ScheduleItemCounter()
        {
            string strSQL = "SELECT COUNT(SCHEDITEMID) FROM SCHEDULEITEMS";

            return ExecuteSelect<int>(strSQL, (conn, sql) => conn.Query<int>(sql).SingleOrDefault());
        }

        /// <summary>
        /// Gibt die Anzahl der RessourceGruppen in der DB zurück.
        /// </summary>
        /// <returns></returns>
        public int RessourceGroupCounter()
        {
            string strSQL = "SELECT COUNT(RESGRPID) FROM RESSOURCEGROUPS";

            return ExecuteSelect<int>(strSQL, (conn, sql) => conn.Query<int>(sql).SingleOrDefault());
        }

        /// <summary>
        /// Gibt die Anzahl der Ressourcen in der DB zurück.
        /// </summary>
        /// <returns></returns>
        public int RessourceCounter()
        {
            string strSQL = "SELECT COUNT(RESID) FROM RESSOURCES";

            return ExecuteSelect<int>(strSQL, (conn, sql) => conn.Query<int>(sql).SingleOrDefault());
        }

        /// <summary>
        /// Gibt die Anzahl der Kunden in der DB zurück.
        /// </summary>
        /// <returns></returns>
        public int CustomerCounter()
        {
            string strSQL = "SELECT COUNT(CUSTID) FROM CUSTOMER";

            return ExecuteSelect<int>(strSQL, (conn, sql) => conn.Query<int>(sql).SingleOrDefault());
        }

        /// <summary>
        /// Gibt die Anzahl der ToDo's in der DB zurück.
        /// </summary>
        /// <returns></returns>
        public int ToDoCounter()
        {
            string strSQL = "SELECT COUNT(TODOID) FROM TODO";

            return ExecuteSelect<int>(strSQL, (conn, sql) => conn.Query<int>(sql).SingleOrDefault());
        }

        /// <summary>
        /// Gibt die Anzahl der Pins in der DB zurück.
        /// </summary>
        /// <returns></returns>
        public int PinCounter()
        {
            string strSQL = "SELECT COUNT(PINID) FROM PIN";

            return ExecuteSelect<int>(strSQL, (conn, sql) => conn.Query<int>(sql).SingleOrDefault());
        }

        /// <summary>
        /// Gibt die Anzahl der Benutzergruppen in der DB zurück.
        /// </summary>
        /// <returns></returns>
        public int UserGroupCounter()
        {
            string strSQL = "SELECT COUNT(USRGRPID) FROM USERGROUPS";

            return ExecuteSelect<int>(strSQL, (conn, sql) => conn.Query<int>(sql).SingleOrDefault());
        }

        /// <summary>
        /// Gibt die Anzahl der Benutzer in der DB zurück.
        /// </summary>
        /// <returns></returns>
        public int UserCounter()
        {
            string strSQL = "SELECT COUNT(USRID) FROM USERS";

            return ExecuteSelect<int>(strSQL, (conn, sql) => conn.Query<int>(sql).SingleOrDefault());
        }

        /// <summary>
        /// Gibt die Anzahl der Auswahllisten in der DB zurück.
        /// </summary>
        /// <returns></returns>
        public int SelectListCounter()
        {
            string strSQL = "SELECT COUNT(SELID) FROM SELECTLISTS";

            return ExecuteSelect<int>(strSQL, (conn, sql) => conn.Query<int>(sql).SingleOrDefault());
        }

        /// <summary>
        /// Gibt die Anzahl der Arbeitszeiten in der DB zurück.
        /// </summary>
        /// <returns></returns>
        public int WorkingInfoCounter()
        {
            // Not used by GetConvertCounters, so working infos get no entry in the counter list.
            string strSQL = "SELECT COUNT(WIID) FROM WORKINGINFOS";

            return ExecuteSelect<int>(strSQL, (conn, sql) => conn.Query<int>(sql).SingleOrDefault());
        }

        #region Get old data
        /// <summary>
        /// Einlesen aller Kundendaten.
        /// </summary>
        private void GetCustomer()
        {
            string strSQL = "SELECT * FROM CUSTOMER";

            // The list field is replaced on each call, not appended to, so calling ReadOldData
            // again reloads cleanly.
            _oldCustomerBEList = ExecuteSelect<List<CustomerBE>>(strSQL, (conn, sql) => conn.Query<CustomerBE>(sql).ToList());
        }

        /// <summary>
        /// Einlesen aller Pinnwanddaten.
        /// </summary>
        private void GetPin()
        {
            string strSQL = "SELECT * FROM PIN";

            _oldPinBEList = ExecuteSelect<List<PinBE>>(strSQL, (conn, sql) => conn.Query<PinBE>(sql).ToList());
        }

        /// <summary>
        /// Einlesen aller Ressourcengruppen.
        /// </summary>
        private void GetRessourceGroup()
        {
            string strSQL = "SELECT * FROM RESSOURCEGROUPS";

            // Returns a plain DataTable; ConvertRessourceGroup and ConvertSchedule read its
            // columns by name.
            _oldRessourceGroupList = ExecuteSelectTable(strSQL, null);
        }

        /// <summary>
        /// Einlesen aller Ressourcen.
        /// </summary>
        private void GetRessource()
        {
            string strSQL = "SELECT * FROM RESSOURCES";

            _oldRessourceList = ExecuteSelectTable(strSQL, null);
        }

        /// <summary>
        /// Einlesen aller Planungen.
        /// </summary>
        private void GetSchedule()
        {
            string strSQL = "SELECT * FROM SCHEDULE";

            _oldScheduleList = ExecuteSelectTable(strSQL, null);
        }

        /// <summary>
        /// Einlesen aller Planungseinträge.
        /// </summary>
        private void GetScheduleItem()
        {
            string strSQL = "SELECT * FROM SCHEDULEITEMS";

            // SERIESINFO from these items is later parsed and re-serialized by
            // ConvertScheduleItem.
            _oldScheduleItemBEList = ExecuteSelect<List<ScheduleItemBE>>(strSQL, (conn, sql) => conn.Query<ScheduleItemBE>(sql).ToList());
        }

        /// <summary>
        /// Einlesen aller Arbeitszeiten.
        /// </summary>
        private void GetWorkingInfo()
        {
            string strSQL = "SELECT * FROM WORKINGINFOS";

            // Loaded in every version, but only used when the mapped version is 2.
            _oldWorkingInfoBEList = ExecuteSelect<List<WorkingInfoBE>>(strSQL, (conn, sql) => conn.Query<WorkingInfoBE>(sql).ToList());
        }

        /// <summary>
        /// Einlesen aller Auswahllisten.
        /// </summary>
        private void GetSelectList()
        {
            string strSQL = "SELECT * FROM SELECTLISTS";

            _oldSelectListBEList = ExecuteSelect<List<SelectListBE>>(strSQL, (conn, sql) => conn.Query<SelectListBE>(sql).ToList());
        }

        /// <summary>
        /// Einlesen der Systemeinstellungen.
        /// </summary>
        private void GetSytem()
        {
            string strSQL = "SELECT * FROM SYSTEM";

            // Also serves the version check, which reads DBVERSION from the first row only.
            _oldSystemBEList = ExecuteSelect<List<SystemBE>>(strSQL, (conn, sql) => conn.Query<SystemBE>(sql).ToList());
        }

        /// <summary>
        /// Einlesen aller ToDo's.
        /// </summary>
        private void GetToDo()
        {
            string strSQL = "SELECT * FROM TODO";

            _oldToDoBEList = ExecuteSelect<List<ToDoBE>>(strSQL, (conn, sql) => conn.Query<ToDoBE>(sql).ToList());
        }

        /// <summary>
        /// Einlesen aller Benutzergruppen.
        /// </summary>
        private void GetUserGroup()
        {
            string strSQL = "SELECT * FROM USERGROUPS";

            // SETTINGS of each group is parsed later by ConvertUserGroup.
            _oldUserGroupBEList = ExecuteSelect<List<UserGroupBE>>(strSQL, (conn, sql) => conn.Query<UserGroupBE>(sql).ToList());
        }

        /// <summary>
        /// Einlesen aller Benutzer.
        /// </summary>
        private void GetUser()
        {
            string strSQL = "SELECT* FROM USERS";

            // Loaded after the groups, so ConvertUserGroup can set the admin-group fields before
            // ConvertUser redirects memberships.
            _oldUserBEList = ExecuteSelect<List<UserBE>>(strSQL, (conn, sql) => conn.Query<UserBE>(sql).ToList());
        }
        #endregion

        #region Convert Data
        /// <summary>
        /// Umwandeln der alten Kundendaten in die neue DB.
        /// </summary>
        /// <returns></returns>
        public int ConvertCustomer()
        {
            // Customers are inserted as loaded, with only TRANSFER changed.
            _intConvertCounter = 0;

            foreach (CustomerBE customerBE in _oldCustomerBEList)
            {
                try
                {
                    // The stamp must be set before the insert so that RemoveOldConvertedData can
                    // find the row on a later run.
                    customerBE.TRANSFER = _oldVersion;
                    _customerDA.InsertCustomer(customerBE);
                    _intConvertCounter++;
                }
                catch 
                {
                    // The bare catch takes any exception, records the customer's id and name, and
                    // lets the loop go on with the next customer.
                    _convertErrorBEList.Add(new ConvertErrorBE() { ERRID = customerBE.CUSTID, AREA = "Kunden", LABEL = customerBE.NAME });

                    _intConvertCounter = -1;
                }
            }

            return _intConvertCounter;
        }

        /// <summary>
        /// Umwandeln der alten Pindaten in die neue DB.
        /// </summary>
        /// <returns></returns>
        public int ConvertPin()
        {
            _intConvertCounter = 0;

            foreach (PinBE pinBE in _oldPinBEList)
            {
                try
                {
                    pinBE.TRANSFER = _oldVersion;
                    // Pins are inserted unchanged apart from TRANSFER; the pin type ids are
                    // remapped later by ConvertSelectList when a matching select-list entry
                    // already exists.
                    _pinDA.InsertPin(pinBE);
                    _intConvertCounter++;
                }
                catch
                {
                    _convertErrorBEList.Add(new ConvertErrorBE() { ERRID = pinBE.PINID, AREA = "Pin", LABEL = pinBE.CAPTION });

                    _intConvertCounter = -1;
                }
            }

            return _intConvertCounter;
        }

        /// <summary>
        /// Umwandeln der alten Ressourcengruppen in die neue DB.
        /// </summary>
        /// <returns></returns>
        public int ConvertRessourceGroup()
        {
            _intConvertCounter = 0;

            // Declared outside the loop so that the catch can report the row being converted; if a
            // column read throws, the entry holds only the fields assigned so far.
            RessourceGroupBE ressourceGroupBE = new RessourceGroupBE();

            foreach (DataRow row in _oldRessourceGroupList.Rows)
            {
                try
                {
                    ressourceGroupBE = new RessourceGroupBE();
                    // ToString turns DBNull into an empty string, so missing text columns become
                    // "" rather than failing.
                    ressourceGroupBE.RESGRPID = row["RESGRPID"].ToString();
                    ressourceGroupBE.GROUPNAME = row["GROUPNAME"].ToString();
                    ressourceGroupBE.NOTE = row["NOTE"].ToString();
                    ressourceGroupBE.TRANSFER = _oldVersion;
                    _ressourceGroupDA.InsertRessourceGroup(ressourceGroupBE);
                    _intConvertCounter++;
                }
                catch
                {
                    _convertErrorBEList.Add(new ConvertErrorBE() { ERRID = ressourceGroupBE.RESGRPID, AREA = "Ressourcengruppe", LABEL = ressourceGroupBE.GROUPNAME });

                    _intConvertCounter = -1;
                }
            }

            return _intConvertCounter;
        }

        /// <summary>
        /// Umwandeln der alten Ressourcen in die neue DB.
        /// </summary>
        /// <returns></returns>
        public int ConvertRessource()
        {
            _intConvertCounter = 0;

            RessourceBE ressourceGroupBE = new RessourceBE();

            // Row failures are caught inside the loop, so they do not skip the matching
            // StartTrResources call after it.
            _baseDA.StopTrResources();

            foreach (DataRow row in _oldRessourceList.Rows)
            {
                try
                {
                    // The group link is written before the resource fields are read, so a row that
                    // fails later still leaves a stamped link row, which the next cleanup removes.
                    _resGrpRessourceIdDA.InsertRessourceForGroup(row["RESGRPID"].ToString(), row["RESID"].ToString(), _oldVersion);

                    ressourceGroupBE = new RessourceBE();
                    ressourceGroupBE.RESID = row["RESID"].ToString();
                    // Keeps the old numeric id, which ConvertScheduleItem matches against each
                    // item's RESID. Convert.ToInt32 throws on DBNull, so a missing value fails the
                    // row.
                    ressourceGroupBE.RESSCHEDID = Convert.ToInt32(row["RESSCHEDID"]);
                    ressourceGroupBE.TXTFIELD1 = row["TXTFIELD1"].ToString();
                    ressourceGroupBE.TXTFIELD2 = row["TXTFIELD2"].ToString();
                    ressourceGroupBE.TXTFIELD3 = row["TXTFIELD3"].ToString();
                    ressourceGroupBE.TXTFIELD4 = row["TXTFIELD4"].ToString();
                    ressourceGroupBE.TXTFIELD5 = row["TXTFIELD5"].ToString();
                    ressourceGroupBE.TXTFIELD6 = row["TXTFIELD6"].ToString();
                    ressourceGroupBE.TXTFIELD7 = row["TXTFIELD7"].ToString();
                    ressourceGroupBE.TXTFIELD8 = row["TXTFIELD8"].ToString();
                    ressourceGroupBE.TXTFIELD9 = row["TXTFIELD9"].ToString();
                    ressourceGroupBE.TXTFIELD10 = row["TXTFIELD10"].ToString();
                    ressourceGroupBE.TXTFIELD11 = row["TXTFIELD11"].ToString();
                    ressourceGroupBE.TXTFIELD12 = row["TXTFIELD12"].ToString();
                    ressourceGroupBE.TXTFIELD13 = row["TXTFIELD13"].ToString();
                    ressourceGroupBE.TXTFIELD14 = row["TXTFIELD14"].ToString();
                    ressourceGroupBE.TXTFIELD15 = row["TXTFIELD15"].ToString();
                    ressourceGroupBE.TXTFIELD16 = row["TXTFIELD16"].ToString();
                    ressourceGroupBE.TXTFIELD17 = row["TXTFIELD17"].ToString();
                    ressourceGroupBE.TXTFIELD18 = row["TXTFIELD18"].ToString();
                    ressourceGroupBE.TXTFIELD19 = row["TXTFIELD19"].ToString();
                    ressourceGroupBE.TXTFIELD20 = row["TXTFIELD20"].ToString();
                    ressourceGroupBE.TXTFIELD21 = row["TXTFIELD21"].ToString();
                    ressourceGroupBE.TXTFIELD22 = row["TXTFIELD22"].ToString();
                    ressourceGroupBE.TXTFIELD23 = row["TXTFIELD23"].ToString();
                    ressourceGroupBE.TXTFIELD24 = row["TXTFIELD24"].ToString();
                    ressourceGroupBE.TXTFIELD25 = row["TXTFIELD25"].ToString();

                    // Date columns are copied only when not null; otherwise the property keeps its
                    // default.
                    if (!row.IsNull("DTFIELD1"))
                    {
                        ressourceGroupBE.DTFIELD1 = Convert.ToDateTime(row["DTFIELD1"]);
                    }
                    if (!row.IsNull("DTFIELD2"))
                    {
                        ressourceGroupBE.DTFIELD2 = Convert.ToDateTime(row["DTFIELD2"]);
                    }
                    if (!row.IsNull("DTFIELD3"))
                    {
                        ressourceGroupBE.DTFIELD3 = Convert.ToDateTime(row["DTFIELD3"]);
                    }
                    if (!row.IsNull("DTFIELD4"))
                    {
                        ressourceGroupBE.DTFIELD4 = Convert.ToDateTime(row["DTFIELD4"]);
                    }
                    if (!row.IsNull("DTFIELD5"))
                    {
                        ressourceGroupBE.DTFIELD5 = Convert.ToDateTime(row["DTFIELD5"]);
                    }

                    // The double, integer and BLN columns have no null check, so a DBNull in any
                    // of them makes Convert throw and the resource is reported as an error. BLN
                    // values are stored as integers.
                    ressourceGroupBE.DBLFIELD1 = Convert.ToDouble(row["DBLFIELD1"]);
                    ressourceGroupBE.DBLFIELD2 = Convert.ToDouble(row["DBLFIELD2"]);
                    ressourceGroupBE.DBLFIELD3 = Convert.ToDouble(row["DBLFIELD3"]);
                    ressourceGroupBE.DBLFIELD4 = Convert.ToDouble(row["DBLFIELD4"]);
                    ressourceGroupBE.DBLFIELD5 = Convert.ToDouble(row["DBLFIELD5"]);
                    ressourceGroupBE.INTFIELD1 = Convert.ToInt32(row["INTFIELD1"]);
                    ressourceGroupBE.INTFIELD2 = Convert.ToInt32(row["INTFIELD2"]);
                    ressourceGroupBE.INTFIELD3 = Convert.ToInt32(row["INTFIELD3"]);
                    ressourceGroupBE.INTFIELD4 = Convert.ToInt32(row["INTFIELD4"]);
                    ressourceGroupBE.INTFIELD5 = Convert.ToInt32(row["INTFIELD5"]);
                    ressourceGroupBE.BLNFIELD1 = Convert.ToInt32(row["BLNFIELD1"]);
                    ressourceGroupBE.BLNFIELD2 = Convert.ToInt32(row["BLNFIELD2"]);
                    ressourceGroupBE.BLNFIELD3 = Convert.ToInt32(row["BLNFIELD3"]);
                    ressourceGroupBE.BLNFIELD4 = Convert.ToInt32(row["BLNFIELD4"]);
                    ressourceGroupBE.BLNFIELD5 = Convert.ToInt32(row["BLNFIELD5"]);
                    ressourceGroupBE.PICTURE = row["PICTURE"].ToString();
                    ressourceGroupBE.COLOR = row["COLOR"].ToString();
                    // Old resource settings are not carried over; SETTINGS starts empty.
                    ressourceGroupBE.SETTINGS = string.Empty;
                    ressourceGroupBE.MEMFIELD = row["MEMFIELD"].ToString();
                    ressourceGroupBE.NOTE = row["NOTE"].ToString();
                    ressourceGroupBE.TRANSFER = _oldVersion;
                    _ressourceDA.InsertConvertedRessource(ressourceGroupBE);
                    _intConvertCounter++;
                }
                catch
                {
                    _convertErrorBEList.Add(new ConvertErrorBE() { ERRID = ressourceGroupBE.RESID, AREA = "Ressource", LABEL = ressourceGroupBE.TXTFIELD1 });

                    _intConvertCounter = -1;
                }
            }

            _baseDA.StartTrResources();

            return _intConvertCounter;
        }
        
        /// <summary>
        /// Umwandeln der alten Planungen in die neue DB.
        /// </summary>
        /// <returns></returns>
        public int ConvertSchedule()
        {
            _intConvertCounter = 0;
            // Shared by the two mapping steps below and overwritten before each use.
            string settings = string.Empty;

            ScheduleBE scheduleBE = new ScheduleBE();

            foreach (DataRow dataRow in _oldScheduleList.Rows)
            {
                try
                {
                    // The schedule-to-group link is inserted before the schedule itself and stays
                    // stamped even if a later step for this row fails.
                    _schedResGrpIdDA.InsertRessourceGroupForSchedule(dataRow["SCHEDID"].ToString(), dataRow["RESGRPID"].ToString(), _oldVersion);

                    scheduleBE = new ScheduleBE();
                    scheduleBE.SCHEDID = dataRow["SCHEDID"].ToString();
                    scheduleBE.NAME = dataRow["NAME"].ToString();
                    scheduleBE.DESCRIPTION = dataRow["DESCRIPTION"].ToString();
                    scheduleBE.NOTE = dataRow["NOTE"].ToString();
                    scheduleBE.TRANSFER = _oldVersion;
                    scheduleBE.SETTINGS = dataRow["SETTINGS"].ToString();
                    // FillSettings returns the entity with the fields it took from SETTINGS, and
                    // that result is what gets inserted.
                    scheduleBE = _scheduleSettingsXML.FillSettings(scheduleBE);

                    _scheduleDA.InsertSchedule(scheduleBE);

                    // With no groups loaded, or no group matching this schedule's RESGRPID, the
                    // schedule falls back to InsertOrUpdateResSettingsForScheduler.
                    if (_oldRessourceGroupList.Rows.Count > 0)
                    {
                        // The RESGRPID value is quoted as a string inside the filter; only the
                        // first matching row is used.
                        DataRow[] rows = _oldRessourceGroupList.Select(string.Format("RESGRPID = '{0}'", dataRow["RESGRPID"]));

                        ResSettingsBE resSettingsBE = new ResSettingsBE();
                        // Starts from the default resource settings, so any field not overwritten
                        // below keeps its default value.
                        resSettingsBE = _ressourceSettingsDA.LoadDefaultResSetting();

                        if (rows.Length > 0)
                        {
                            //Default Daten lesen.
                            resSettingsBE.RESDEFAULTLAYOUT = rows[0]["DEFLAYOUT"].ToString();
                            resSettingsBE.RESLAYOUT = rows[0]["LAYOUT"].ToString();
                            settings = rows[0]["DEFSETTINGS"].ToString();
                            // The mappings build up in layers. DEFSETTINGS is applied to the
                            // default mapping and serialized as RESDEFAULTMAPPINGS. SETTINGS is
                            // then applied to that result, so RESMAPPINGS holds defaults, then
                            // DEFSETTINGS, then SETTINGS.
                            resSettingsBE.RessourceMapping = _ressourceSettingsXML.GetMappings(settings, resSettingsBE.RessourceMapping);
                            resSettingsBE.RESDEFAULTMAPPINGS = JsonConvert.SerializeObject(resSettingsBE.RessourceMapping);

                            settings = rows[0]["SETTINGS"].ToString();
                            resSettingsBE.RessourceMapping = _ressourceSettingsXML.GetMappings(settings, resSettingsBE.RessourceMapping);
                            resSettingsBE.RESMAPPINGS = JsonConvert.SerializeObject(resSettingsBE.RessourceMapping);

                            // TYPE 1 together with the SCHEDID ties this settings row to the
                            // schedule just inserted; the settings row gets no TRANSFER stamp
                            // here.
                            resSettingsBE.TYPE = 1;
                            resSettingsBE.SCHEDID = scheduleBE.SCHEDID;
                            _ressourceSettingsDA.InsertResSetting(resSettingsBE);
                        }
                        else
                        {
                            _ressourceSettingsDA.InsertOrUpdateResSettingsForScheduler(scheduleBE.SCHEDID);
                        }
                    }
                    else
                    {
                        _ressourceSettingsDA.InsertOrUpdateResSettingsForScheduler(scheduleBE.SCHEDID);
                    }

                    _intConvertCounter++;
                }
                catch
                {
                    _convertErrorBEList.Add(new ConvertErrorBE() { ERRID = scheduleBE.SCHEDID, AREA = "Planung", LABEL = scheduleBE.NAME });

                    _intConvertCounter = -1;
                }
            }

            return _intConvertCounter;
        }

        /// <summary>
        /// Umwandeln der alten Planungseinträge in die neue DB.
        /// </summary>
        /// <returns></returns>
        public int ConvertScheduleItem()
        {
            _intConvertCounter = 0;

            foreach (ScheduleItemBE scheduleItemBE in _oldScheduleItemBEList)
            {
                try
                {
                    // RESID is put into the filter without quotes, so it is compared as a number
                    // against RESSCHEDID. Example: RESID 7 gives "RESSCHEDID = 7". A value that is
                    // not a valid expression makes Select throw and fails the item.
                    DataRow[] rows = _oldRessourceList.Select("RESSCHEDID = " + scheduleItemBE.RESID);

                    ScheduleItemSeriesSettingsBE scheduleItemSeriesSettingsBE = new ScheduleItemSeriesSettingsBE();

                    // The first matching resource supplies the RESID that ties the item to the
                    // converted resource; with no match, RESORIGID keeps the value it was loaded
                    // with.
                    if (rows.Length > 0)
                    {
                        scheduleItemBE.RESORIGID = rows[0]["RESID"].ToString();
                    }

                    string str = scheduleItemBE.SERIESINFO;

                    // A null SERIESINFO throws here and is reported as an error; an empty one is
                    // inserted unchanged.
                    if (str.Length > 0)
                    {
                        // The old series text is parsed into a settings object and written back in
                        // the format that SaveSettings produces.
                        scheduleItemSeriesSettingsBE = _scheduleItemSeriesSettingsXML.FillSettings(str, scheduleItemSeriesSettingsBE);
                        scheduleItemBE.SERIESINFO = _scheduleItemsDA.SaveSettings(scheduleItemSeriesSettingsBE);
                    }
                    scheduleItemBE.TRANSFER = _oldVersion;
                    _scheduleItemsDA.InsertScheduleItem(scheduleItemBE);
                    _intConvertCounter++;
                }
                catch
                {
                    _convertErrorBEList.Add(new ConvertErrorBE() { ERRID = scheduleItemBE.SCHEDITEMID, AREA = "Planungseintrag", LABEL = scheduleItemBE.DESCRIPTION });

                    _intConvertCounter = -1;
                }
            }

            return _intConvertCounter;
        }

        /// <summary>
        /// Umwandeln der alten Auswahllisten in die neue DB.
        /// </summary>
        /// <returns></returns>
        public int ConvertSelectList()
        {
            _intConvertCounter = 0;

            // With no entries, the StopTr/StartTr pair is skipped and the method returns 0.
            if (_oldSelectListBEList.Count > 0)
            {
                _baseDA.StopTrSelectList();

                foreach (SelectListBE selectListBE in _oldSelectListBEList)
                {
                    try
                    {
                        // Looks in the current select lists for an entry with the same area and
                        // text. The == test below confirms a real match, comparing both values
                        // exactly and with case.
                        SelectListBE tempSelectListBE = _selectListDA.LoadSingleSelectListByAreaAndText(selectListBE.AREAID, selectListBE.TEXT);

                        if (tempSelectListBE.AREAID == selectListBE.AREAID && tempSelectListBE.TEXT == selectListBE.TEXT)
                        {
                            // The old id must be saved before SELID is overwritten, because the
                            // remapping calls below need both ids.
                            int oldId = selectListBE.SELID;
                            selectListBE.SELID = tempSelectListBE.SELID;
                            _selectListDA.UpdateSelectList(selectListBE);

                            // For each known area, rows that refer to the old id are passed to
                            // that area's conversion update together with the new id. Example: an
                            // old CUSTCOUNTRY entry with SELID 5 whose text exists with SELID 12
                            // calls UpdateCustomerCountryFromConversion("5", "12"). The customer
                            // methods take strings; the others take ints.
                            if (selectListBE.AREAID == AuswahllistenId.CUSTCOUNTRY.ToString())
                            {
                                _customerDA.UpdateCustomerCountryFromConversion(oldId.ToString(), selectListBE.SELID.ToString());
                            }

                            if (selectListBE.AREAID == AuswahllistenId.CUSTDEPARTMENT.ToString())
                            {
                                _customerDA.UpdateCustomerDepartmentFromConversion(oldId.ToString(), selectListBE.SELID.ToString());
                            }

                            if (selectListBE.AREAID == AuswahllistenId.CUSTROLE.ToString())
                            {
                                _customerDA.UpdateCustomerRoleFromConversion(oldId.ToString(), selectListBE.SELID.ToString());
                            }

                            if (selectListBE.AREAID == AuswahllistenId.CUSTSALUTATION.ToString())
                            {
                                _customerDA.UpdateCustomerSalutationFromConversion(oldId.ToString(), selectListBE.SELID.ToString());
                            }

                            if (selectListBE.AREAID == AuswahllistenId.CUSTTITLE.ToString())
                            {
                                _customerDA.UpdateCustomerTitleFromConversion(oldId.ToString(), selectListBE.SELID.ToString());
                            }

                            if (selectListBE.AREAID == AuswahllistenId.PINTYPE.ToString())
                            {
                                _pinDA.UpdatePinTypeFromConversion(oldId, selectListBE.SELID);
                            }

                            if (selectListBE.AREAID == AuswahllistenId.SCHEDGROUP.ToString())
                            {
                                _scheduleItemsDA.UpdateScheduleGroupFromConversion(oldId, selectListBE.SELID);
                            }

                            if (selectListBE.AREAID == AuswahllistenId.SCHEDSTATE.ToString())
                            {
                                _scheduleItemsDA.UpdateScheduleStateFromConversion(oldId, selectListBE.SELID);
                            }

                            if (selectListBE.AREAID == AuswahllistenId.SCHEDTYPE.ToString())
                            {
                                _scheduleItemsDA.UpdateScheduleTypeFromConversion(oldId, selectListBE.SELID);
                            }

                            if (selectListBE.AREAID == AuswahllistenId.TODOPRIO.ToString())
                            {
                                _toDoDA.UpdateToDoPrioFromConversion(oldId, selectListBE.SELID);
                            }

                            if (selectListBE.AREAID == AuswahllistenId.TODOTYPE.ToString())
                            {
                                _toDoDA.UpdateToDoTypeFromConversion(oldId, selectListBE.SELID);
                            }
                        }
                        else
                        {
                            // Without a match the old entry is inserted as a new, stamped row and
                            // no ids are remapped.
                            selectListBE.TRANSFER = _oldVersion;
                            _selectListDA.InsertConvertedSelectList(selectListBE);
                        }
                        // Both reused and newly inserted entries count as converted.
                        _intConvertCounter++;
                    }
                    catch
                    {
                        _convertErrorBEList.Add(new ConvertErrorBE() { ERRID = selectListBE.SELID.ToString(), AREA = "Auswahllisten", LABEL = selectListBE.TEXT });

                        _intConvertCounter = -1;
                    }
                }
                _baseDA.StartTrSelectList();
            }

            return _intConvertCounter;
        }

        /// <summary>
        /// Umwandeln der Systemeinstellungen.
        /// </summary>
        public void ConvertSytem()
        {
            // No try/catch here; a settings parse or update failure ends the loop and propagates
            // out of ReadOldData.
            foreach (SystemBE systemBE in _oldSystemBEList)
            {
                SystemSettingsBE settingsBE = new SystemSettingsBE();
                // FillSettings parses SETTINGS into a new settings object for each SYSTEM row.
                // UpdateTransfer then writes the version together with these settings.
                settingsBE = _systemSettingsXML.FillSettings(systemBE.SETTINGS, settingsBE);

                _systemDA.UpdateTransfer(_oldVersion, settingsBE);
            }
        }

        /// <summary>
        /// Umwandeln der alten ToDo's in die neue DB.
        /// </summary>
        /// <returns></returns>
        public int ConvertToDo()
        {
            _intConvertCounter = 0;

            foreach (ToDoBE toDoBE in _oldToDoBEList)
            {
                try
                {
                    // To-dos are inserted with only TRANSFER changed; priority and type ids are
                    // remapped later by ConvertSelectList for entries that already exist.
                    toDoBE.TRANSFER = _oldVersion;
                    _toDoDA.InsertToDo(toDoBE);
                    _intConvertCounter++;
                }
                catch
                {
                    _convertErrorBEList.Add(new ConvertErrorBE() { ERRID = toDoBE.TODOID, AREA = "ToDo's", LABEL = toDoBE.CAPTION });

                    _intConvertCounter = -1;
                }
            }

            return _intConvertCounter;
        }

        /// <summary>
        /// Umwandeln der alten Benutzergruppen in die neue DB.
        /// </summary>
        /// <returns></returns>
        public int ConvertUserGroup()
        {
            _intConvertCounter = 0;

            // Fetches the existing admin group; it may be null, in which case every old group,
            // "Administrator" included, is inserted as a normal group.
            _newUserGroupAdmin = _userGroupDA.LoadAdminUserGroup();

            UserGroupBE tempUserGroupBE = new UserGroupBE();
            foreach (UserGroupBE oldUserGroupBE in _oldUserGroupBEList)
            {
                try
                {
                    // Builds the parsed settings from the old group's SETTINGS text; the result
                    // supplies USERGROUPSETTINGS for either branch below.
                    tempUserGroupBE = _userGroupSettingsXML.FillSettings(oldUserGroupBE.SETTINGS, oldUserGroupBE);

                    // The name test is exact and case-sensitive. The old admin group is not
                    // inserted; its settings are copied onto the existing admin group instead.
                    // With several such groups, each one updates the admin group and the last
                    // one's id is kept.
                    if (oldUserGroupBE.GROUPNAME == "Administrator" && _newUserGroupAdmin != null)
                    {
                        _oldAdminUserGroupID = oldUserGroupBE.USRGRPID;
                        _newUserGroupAdmin.SETTINGS = tempUserGroupBE.SETTINGS;
                        _newUserGroupAdmin.USERGROUPSETTINGS = tempUserGroupBE.USERGROUPSETTINGS;
                        _newUserGroupAdmin.ISADMIN = "1";
                        _userGroupDA.UpdateUserGroup(_newUserGroupAdmin);
                    }
                    else
                    {
                        // Every other group is inserted with ISADMIN "0" and the version stamp.
                        oldUserGroupBE.USERGROUPSETTINGS = tempUserGroupBE.USERGROUPSETTINGS;
                        oldUserGroupBE.ISADMIN = "0";
                        oldUserGroupBE.TRANSFER = _oldVersion;
                        _userGroupDA.InsertUserGroup(oldUserGroupBE);
                    }

                    // A merged admin group counts as converted just like an inserted group.
                    _intConvertCounter++;
                }
                catch
                {
                    _convertErrorBEList.Add(new ConvertErrorBE() { ERRID = oldUserGroupBE.USRGRPID, AREA = "Benutzergruppen", LABEL = oldUserGroupBE.GROUPNAME });

                    _intConvertCounter = -1;
                }
            }

            return _intConvertCounter;
        }

        /// <summary>
        /// Umwandeln der alten Benutzer in die neue DB.
        /// </summary>
        /// <returns></returns>
        public int ConvertUser()
        {
            _intConvertCounter = 0;
            UserBE tempUserBE = new UserBE();

            foreach (UserBE oldUserBE in _oldUserBEList)
            {
                try
                {
                    // Members of the old admin group are moved to the id of the existing admin
                    // group. This needs ConvertUserGroup to have run earlier on this instance;
                    // otherwise the field is null and nothing changes.
                    if (_oldAdminUserGroupID != null && oldUserBE.USRGRPID == _oldAdminUserGroupID && _newUserGroupAdmin != null)
                    {
                        oldUserBE.USRGRPID = _newUserGroupAdmin.USRGRPID;
                    }

                    // Looks for a user with this name in the current users. A null result becomes
                    // a placeholder with an empty name, so the comparison below still works.
                    tempUserBE = _userDA.LoadUserByUserName(oldUserBE.USRNAME);

                    if (tempUserBE == null)
                    {
                        tempUserBE = new UserBE();
                        tempUserBE.USRNAME = string.Empty;
                    }

                    // "SERVICE-USER" is matched without regard to case. It is updated with ISADMIN
                    // "1" instead of being inserted, and it gets no TRANSFER stamp. A null USRNAME
                    // throws here and is reported as an error.
                    if (oldUserBE.USRNAME.ToUpper() == "SERVICE-USER")
                    {
                        oldUserBE.ISADMIN = "1";
                        _userDA.UpdateUser(oldUserBE);
                    }
                    else if (tempUserBE.USRNAME.ToUpper() != oldUserBE.USRNAME.ToUpper())
                    {
                        // Reached only when no user with this name exists, ignoring case. A user
                        // whose name already exists is skipped but still counted below.
                        oldUserBE.ISADMIN = "0";
                        oldUserBE.TRANSFER = _oldVersion;
                        _userDA.InsertUser(oldUserBE);
                    }

                    _intConvertCounter++;
                }
                catch (Exception)
                {
                    _convertErrorBEList.Add(new ConvertErrorBE() { ERRID = oldUserBE.USRID, AREA = "Benutzer", LABEL = oldUserBE.USRNAME });

                    _intConvertCounter = -1;
                }
            }

            return _intConvertCounter;
        }

        /// <summary>
        /// Umwandeln der alten Arbeitszeiten in die neue DB.
        /// </summary>
        public void ConvertWorkingInfo()
        {
            // Runs only when the mapped version is 2, meaning DBVERSION 3. It returns nothing and
            // leaves _intConvertCounter unchanged.
            if (_oldVersion == 2)
            {
                // One try wraps the whole loop, so the first failure silently ends it: earlier
                // rows stay inserted, later rows are not written, and no error entry is added.
                try
                {
                    foreach (WorkingInfoBE workingInfoBE in _oldWorkingInfoBEList)
                    {
                        string str = workingInfoBE.SETTINGS;

                        // Parses the old SETTINGS text into the working-time settings, starting
                        // from the values the entity already holds.
                        workingInfoBE.WorkingTimesSettings = _ressourceSettingsXML.FillWorkingTimes(str, workingInfoBE.WorkingTimesSettings);

                        // A schedule id gives AREA 1; a resource id with no schedule id gives AREA
                        // 2; when both are empty, AREA keeps the value it was loaded with.
                        if (!string.IsNullOrEmpty(workingInfoBE.SCHEDID))
                        {
                            workingInfoBE.AREA = 1;
                        }
                        else if (string.IsNullOrEmpty(workingInfoBE.SCHEDID) && !string.IsNullOrEmpty(workingInfoBE.RESID))
                        {
                            workingInfoBE.AREA = 2;
                        }

                        // Every converted working info gets INFOTYPE 0 and the version stamp
                        // before it is inserted.
                        workingInfoBE.INFOTYPE = 0;
                        workingInfoBE.TRANSFER = _oldVersion;

                        _workingInfoDA.InsertRessourceWorkingInfo(workingInfoBE);
                    }
                }
                catch
                {
                }
            }
        }

        #endregion
    }
}
