/*
 * Fills two label/value tables shown on the Scheduler form, one for a customer and one for a
 * resource, and binds them to the form's customerInfoBindingSource and ressourceInfoBindingSource.
 * The GetCustResInfos overloads store a ResSettingsBE and then pass IDs to SetCustResInfos. Those
 * IDs are either given directly or taken from the focused row of grdScheduleView. SetCustResInfos
 * loads the customer through CustomerDA and SelectListDA and the resource through RessourceDA. It
 * writes rows into DataSets held on the instance and reused across calls. Which resource rows
 * appear, and their labels, come from the stored settings' RessourceMapping, so those settings
 * must be stored before the resource part runs.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data;

using ZenmeTix.BusinessEntities;
using ZenmeTix.DataAdapter;
using ResourceHandler = ZenmeTix.Common.JVHelper.ResourceHandler;



namespace ZenmeTix.Presentation {
  /// <summary>
  /// Keeps one Scheduler form plus its DataSets, data-access objects and last loaded entities
  /// between calls, so repeated calls on one instance refill the same tables instead of building
  /// new ones.
  /// </summary>
  public class ScheduleCustResHelper {

    /// <summary>
    /// Form whose grid is read and whose two binding sources are filled; the constructor replaces
    /// this initial instance with the caller's form.
    /// </summary>
    private Scheduler _schedulerForm = new Scheduler();

    /// <summary>
    /// Customer last loaded by SetCustResInfos; it is overwritten on every customer load and read
    /// only inside that call.
    /// </summary>
    private CustomerBE     _customerBE     = new CustomerBE();
    private CustomerDA     _customerDA     = new CustomerDA();
    /// <summary>
    /// Resource and customer DataSets; each gets one table named Info with String columns LABEL and
    /// TEXT on first use, and later calls clear its rows but keep the same DataTable object.
    /// </summary>
    private DataSet        resInfoDs       = new DataSet();
    private DataSet        custInfoDs      = new DataSet();
    /// <summary>
    /// Reused for every select-list lookup, so after a call it holds the entry from the last
    /// non-empty lookup made.
    /// </summary>
    private SelectListBE   _selectListBE   = new SelectListBE();
    private SelectListDA   _selectListDA   = new SelectListDA();
    private RessourceDA    _ressourceDA    = new RessourceDA();

    /// <summary>
    /// Resource last loaded by SetCustResInfos, overwritten each time a non-empty resource ID is
    /// given.
    /// </summary>
    private RessourceBE    _ressourceBE    = new RessourceBE();
    /// <summary>
    /// Starts as a new ResSettingsBE until a GetCustResInfos overload stores the caller's;
    /// SetCustResInfos reads RessourceMapping from whichever is current.
    /// </summary>
    private ResSettingsBE  _resSettingsBE  = new ResSettingsBE();








    /// <summary>
    /// Keeps a reference to the form whose controls later calls read and fill; nothing is loaded
    /// here.
    /// </summary>
    public ScheduleCustResHelper(Scheduler schedulerForm) {
      _schedulerForm = schedulerForm;
    }


    /// <summary>
    /// Stores the settings and delegates with explicit IDs; an empty string for either ID leaves
    /// that panel unbound, because SetCustResInfos treats "" as no selection.
    /// </summary>
    public void GetCustResInfos(ResSettingsBE resSettingsBE, string strCustID, string strResID) {
      _resSettingsBE = resSettingsBE;

      SetCustResInfos(strCustID, strResID);
    }


    /// <summary>
    /// Refreshes both panels from the schedule grid's focused row instead of from IDs passed in.
    /// </summary>
    public void GetCustResInfos(ResSettingsBE resSettingsBE) {
      _resSettingsBE = resSettingsBE;

      // Both panels are cleared first, so when no row is focused the early return below leaves
      // them empty rather than still showing the previous selection's data.
      _schedulerForm.customerInfoBindingSource.DataSource = null;
      _schedulerForm.ressourceInfoBindingSource.DataSource = null;

      // The focused row's object is cast to ScheduleItemBE; when the grid has no row at that
      // handle the result is null and is caught by the check below.
      ScheduleItemBE scheduleItemBE = (ScheduleItemBE)_schedulerForm.grdScheduleView.GetRow(_schedulerForm.grdScheduleView.FocusedRowHandle);

      if (scheduleItemBE == null) return;

      // RESID is passed as its ToString() text to match SetCustResInfos's string parameter.
      SetCustResInfos(scheduleItemBE.CUSTID, scheduleItemBE.RESID.ToString());

    }


    /// <summary>
    /// Rebuilds the customer table, then the resource table, binding each only after all its rows
    /// are added. The resource part reads _resSettingsBE, so a direct caller relies on settings
    /// stored by an earlier GetCustResInfos call or on the initial new ResSettingsBE().
    /// </summary>
    public void SetCustResInfos(string strCustID, string strResID) {


      // Customer Data
      _schedulerForm.customerInfoBindingSource.DataSource = null;

      // Only the empty string skips the customer block, leaving its binding source null; the
      // resource part below still runs either way.
      if (strCustID != "") {
        // The loaded CustomerBE replaces the previous one, and every customer row below reads from
        // it.
        _customerBE = _customerDA.LoadCustomerByID(strCustID);

        // The first call builds the table schema and later calls only clear rows, so the columns
        // are added once and Tables["Info"] exists after this branch either way.
        if (custInfoDs.Tables.Count == 0) {
          custInfoDs.Tables.Add("Info");
          custInfoDs.Tables["Info"].Columns.Add("LABEL", System.Type.GetType("System.String"));
          custInfoDs.Tables["Info"].Columns.Add("TEXT",  System.Type.GetType("System.String"));
        } 
        else {
          custInfoDs.Tables["Info"].Clear();
        }


        // Rows are added in a fixed order and every branch below adds exactly one row, so the
        // customer table always holds 26 rows, each labelled with text fetched from
        // ResourceHandler by key.
        custInfoDs.Tables["Info"].Rows.Add(new object[] { ResourceHandler.GetString("CustName"), _customerBE.NAME });
        custInfoDs.Tables["Info"].Rows.Add(new object[] { ResourceHandler.GetString("CustName2"), _customerBE.NAME2 });
        custInfoDs.Tables["Info"].Rows.Add(new object[] { ResourceHandler.GetString("CustName3"), _customerBE.NAME3 });
        

        // SALUTATION holds a select-list ID as text, like TITLE, COUNTRY, DEPARTMENT and ROLE
        // below; for example "3" loads entry 3 and shows its VALUE1. Null and empty both show a
        // blank value, while non-numeric text makes Convert.ToInt32 throw FormatException.
        if (_customerBE.SALUTATION != null) {
          if (_customerBE.SALUTATION != "") {
            _selectListBE = _selectListDA.LoadSingleSelectListByID(Convert.ToInt32(_customerBE.SALUTATION));
            custInfoDs.Tables["Info"].Rows.Add(new object[] { ResourceHandler.GetString("CustSalutation"), _selectListBE.VALUE1 });
          } else {             
            custInfoDs.Tables["Info"].Rows.Add(new object[] { ResourceHandler.GetString("CustSalutation"), "" });
          }
        } else {
          custInfoDs.Tables["Info"].Rows.Add(new object[] { ResourceHandler.GetString("CustSalutation"), "" });
        }


        if (_customerBE.TITLE != null) {
          if (_customerBE.TITLE != "") {
            _selectListBE = _selectListDA.LoadSingleSelectListByID(Convert.ToInt32(_customerBE.TITLE));
            custInfoDs.Tables["Info"].Rows.Add(new object[] { ResourceHandler.GetString("CustTitle"), _selectListBE.VALUE1 });
          } else {
            custInfoDs.Tables["Info"].Rows.Add(new object[] { ResourceHandler.GetString("CustTitle"), "" });            
          }
        } else {
          custInfoDs.Tables["Info"].Rows.Add(new object[] { ResourceHandler.GetString("CustTitle"), "" });            
        }


        // An unset DateTime is DateTime.MinValue, whose year is 1, so Year > 1 shows "-" for it; a
        // birthday of any other date in year 1 also shows "-".
        if (_customerBE.BIRTHDAY.Year > 1) {
          custInfoDs.Tables["Info"].Rows.Add(new object[] { ResourceHandler.GetString("CustBirthday"), _customerBE.BIRTHDAY.ToShortDateString() });
        } else {
          custInfoDs.Tables["Info"].Rows.Add(new object[] { ResourceHandler.GetString("CustBirthday"), "-" });          
        }

        
        // Plain text fields such as STREET, ZIP and CITY are copied as stored, with no null or
        // empty handling.
        custInfoDs.Tables["Info"].Rows.Add(new object[] { ResourceHandler.GetString("CustStreet"), _customerBE.STREET });


        if (_customerBE.COUNTRY != null) {
          if (_customerBE.COUNTRY != "") {
            _selectListBE = _selectListDA.LoadSingleSelectListByID(Convert.ToInt32(_customerBE.COUNTRY));
            custInfoDs.Tables["Info"].Rows.Add(new object[] { ResourceHandler.GetString("CustCountry"), _selectListBE.VALUE1 });
          } else {
            custInfoDs.Tables["Info"].Rows.Add(new object[] { ResourceHandler.GetString("CustCountry"), "" });            
          }
        } else {
          custInfoDs.Tables["Info"].Rows.Add(new object[] { ResourceHandler.GetString("CustCountry"), "" });            
        }

        
        custInfoDs.Tables["Info"].Rows.Add(new object[] { ResourceHandler.GetString("CustZip"), _customerBE.ZIP });
        custInfoDs.Tables["Info"].Rows.Add(new object[] { ResourceHandler.GetString("CustCity"), _customerBE.CITY });


        if (_customerBE.DEPARTMENT != null) {
          if (_customerBE.DEPARTMENT != "") {
            _selectListBE = _selectListDA.LoadSingleSelectListByID(Convert.ToInt32(_customerBE.DEPARTMENT));
            custInfoDs.Tables["Info"].Rows.Add(new object[] { ResourceHandler.GetString("CustDepartment"), _selectListBE.VALUE1 });
          } else {
            custInfoDs.Tables["Info"].Rows.Add(new object[] { ResourceHandler.GetString("CustDepartment"), "" });            
          }
        } else {
          custInfoDs.Tables["Info"].Rows.Add(new object[] { ResourceHandler.GetString("CustDepartment"), "" });
        }


        if (_customerBE.ROLE != null) {
          if (_customerBE.ROLE != "") {
            _selectListBE = _selectListDA.LoadSingleSelectListByID(Convert.ToInt32(_customerBE.ROLE));
            custInfoDs.Tables["Info"].Rows.Add(new object[] { ResourceHandler.GetString("CustRole"), _selectListBE.VALUE1 });
          } else {
            custInfoDs.Tables["Info"].Rows.Add(new object[] { ResourceHandler.GetString("CustRole"), "" });
          }
        } else {
          custInfoDs.Tables["Info"].Rows.Add(new object[] { ResourceHandler.GetString("CustRole"), "" });
        }

        // The contact, picture and custom fields are likewise copied unchanged into TEXT, keeping
        // the fixed row order the grid shows.
        custInfoDs.Tables["Info"].Rows.Add(new object[] { ResourceHandler.GetString("CustPhoneBus"),   _customerBE.PHONEBUS });
        custInfoDs.Tables["Info"].Rows.Add(new object[] { ResourceHandler.GetString("CustPhonePriv"),  _customerBE.PHONEPRIV });
        custInfoDs.Tables["Info"].Rows.Add(new object[] { ResourceHandler.GetString("CustFaxBus"),     _customerBE.TELEFAXBUS });
        custInfoDs.Tables["Info"].Rows.Add(new object[] { ResourceHandler.GetString("CustMobileBus"),  _customerBE.MOBILEBUS });
        custInfoDs.Tables["Info"].Rows.Add(new object[] { ResourceHandler.GetString("CustMobilePriv"), _customerBE.MOBILEPRIV });
        custInfoDs.Tables["Info"].Rows.Add(new object[] { ResourceHandler.GetString("CustEMailBus"),   _customerBE.EMAILBUS });
        custInfoDs.Tables["Info"].Rows.Add(new object[] { ResourceHandler.GetString("CustEMailPriv"),  _customerBE.EMAILPRIV });
        custInfoDs.Tables["Info"].Rows.Add(new object[] { ResourceHandler.GetString("CustInternet"),   _customerBE.INTERNET });
        custInfoDs.Tables["Info"].Rows.Add(new object[] { ResourceHandler.GetString("CustPicture"),    _customerBE.PICTURE });
        custInfoDs.Tables["Info"].Rows.Add(new object[] { ResourceHandler.GetString("CustCust1"),      _customerBE.CUSTOMFIELD1 });
        custInfoDs.Tables["Info"].Rows.Add(new object[] { ResourceHandler.GetString("CustCust2"),      _customerBE.CUSTOMFIELD2 });
        custInfoDs.Tables["Info"].Rows.Add(new object[] { ResourceHandler.GetString("CustCust3"),      _customerBE.CUSTOMFIELD3 });
        custInfoDs.Tables["Info"].Rows.Add(new object[] { ResourceHandler.GetString("CustCust4"),      _customerBE.CUSTOMFIELD4 });
        custInfoDs.Tables["Info"].Rows.Add(new object[] { ResourceHandler.GetString("CustCust5"),      _customerBE.CUSTOMFIELD5 });

        // The binding source points at the table only after filling; it was nulled at the start of
        // the method, so the grid is unbound while rows are cleared and re-added.
        _schedulerForm.customerInfoBindingSource.DataSource = custInfoDs.Tables["Info"];

      }


      // Ressource Data
      _schedulerForm.ressourceInfoBindingSource.DataSource = null;

      // The resource binding is nulled before this check, so an empty ID leaves the resource panel
      // empty and ends the method.
      if (strResID == "") return;

      // The resource is loaded by LoadRessourceBySchedID using the ID passed in strResID.
      _ressourceBE = _ressourceDA.LoadRessourceBySchedID(strResID);

      // Same lazy schema set-up as the customer table, kept in a separate DataSet so the two
      // tables both named Info stay apart.
      if (resInfoDs.Tables.Count == 0) {
        resInfoDs.Tables.Add("Info");
        resInfoDs.Tables["Info"].Columns.Add("LABEL", System.Type.GetType("System.String"));
        resInfoDs.Tables["Info"].Columns.Add("TEXT", System.Type.GetType("System.String"));
      } else {
        resInfoDs.Tables["Info"].Clear();
      }


      // Each text field appears only when its SHOW flag is set, labelled by the matching MAP value
      // from the settings rather than a resource key. Rows follow a fixed order: text fields
      // first, then boolean, double, date and integer fields, so the row count equals the number
      // of SHOW flags set.
      if (_resSettingsBE.RessourceMapping.SHOWTXTFIELD1)  { resInfoDs.Tables["Info"].Rows.Add(new object[] { _resSettingsBE.RessourceMapping.MAPTXTFIELD1,  _ressourceBE.TXTFIELD1 });}
      if (_resSettingsBE.RessourceMapping.SHOWTXTFIELD2)  { resInfoDs.Tables["Info"].Rows.Add(new object[] { _resSettingsBE.RessourceMapping.MAPTXTFIELD2,  _ressourceBE.TXTFIELD2 });}
      if (_resSettingsBE.RessourceMapping.SHOWTXTFIELD3)  { resInfoDs.Tables["Info"].Rows.Add(new object[] { _resSettingsBE.RessourceMapping.MAPTXTFIELD3,  _ressourceBE.TXTFIELD3 });}
      if (_resSettingsBE.RessourceMapping.SHOWTXTFIELD4)  { resInfoDs.Tables["Info"].Rows.Add(new object[] { _resSettingsBE.RessourceMapping.MAPTXTFIELD4,  _ressourceBE.TXTFIELD4 });}
      if (_resSettingsBE.RessourceMapping.SHOWTXTFIELD5)  { resInfoDs.Tables["Info"].Rows.Add(new object[] { _resSettingsBE.RessourceMapping.MAPTXTFIELD5,  _ressourceBE.TXTFIELD5 });}
      if (_resSettingsBE.RessourceMapping.SHOWTXTFIELD6)  { resInfoDs.Tables["Info"].Rows.Add(new object[] { _resSettingsBE.RessourceMapping.MAPTXTFIELD6,  _ressourceBE.TXTFIELD6 });}
      if (_resSettingsBE.RessourceMapping.SHOWTXTFIELD7)  { resInfoDs.Tables["Info"].Rows.Add(new object[] { _resSettingsBE.RessourceMapping.MAPTXTFIELD7,  _ressourceBE.TXTFIELD7 });}
      if (_resSettingsBE.RessourceMapping.SHOWTXTFIELD8)  { resInfoDs.Tables["Info"].Rows.Add(new object[] { _resSettingsBE.RessourceMapping.MAPTXTFIELD8,  _ressourceBE.TXTFIELD8 });}
      if (_resSettingsBE.RessourceMapping.SHOWTXTFIELD9)  { resInfoDs.Tables["Info"].Rows.Add(new object[] { _resSettingsBE.RessourceMapping.MAPTXTFIELD9,  _ressourceBE.TXTFIELD9 });}
      if (_resSettingsBE.RessourceMapping.SHOWTXTFIELD10) { resInfoDs.Tables["Info"].Rows.Add(new object[] { _resSettingsBE.RessourceMapping.MAPTXTFIELD10, _ressourceBE.TXTFIELD10 });}
      if (_resSettingsBE.RessourceMapping.SHOWTXTFIELD11) { resInfoDs.Tables["Info"].Rows.Add(new object[] { _resSettingsBE.RessourceMapping.MAPTXTFIELD11, _ressourceBE.TXTFIELD11 });}
      if (_resSettingsBE.RessourceMapping.SHOWTXTFIELD12) { resInfoDs.Tables["Info"].Rows.Add(new object[] { _resSettingsBE.RessourceMapping.MAPTXTFIELD12, _ressourceBE.TXTFIELD12 });}
      if (_resSettingsBE.RessourceMapping.SHOWTXTFIELD13) { resInfoDs.Tables["Info"].Rows.Add(new object[] { _resSettingsBE.RessourceMapping.MAPTXTFIELD13, _ressourceBE.TXTFIELD13 });}
      if (_resSettingsBE.RessourceMapping.SHOWTXTFIELD14) { resInfoDs.Tables["Info"].Rows.Add(new object[] { _resSettingsBE.RessourceMapping.MAPTXTFIELD14, _ressourceBE.TXTFIELD14 });}
      if (_resSettingsBE.RessourceMapping.SHOWTXTFIELD15) { resInfoDs.Tables["Info"].Rows.Add(new object[] { _resSettingsBE.RessourceMapping.MAPTXTFIELD15, _ressourceBE.TXTFIELD15 });}
      if (_resSettingsBE.RessourceMapping.SHOWTXTFIELD16) { resInfoDs.Tables["Info"].Rows.Add(new object[] { _resSettingsBE.RessourceMapping.MAPTXTFIELD16, _ressourceBE.TXTFIELD16 });}
      if (_resSettingsBE.RessourceMapping.SHOWTXTFIELD17) { resInfoDs.Tables["Info"].Rows.Add(new object[] { _resSettingsBE.RessourceMapping.MAPTXTFIELD17, _ressourceBE.TXTFIELD17 });}
      if (_resSettingsBE.RessourceMapping.SHOWTXTFIELD18) { resInfoDs.Tables["Info"].Rows.Add(new object[] { _resSettingsBE.RessourceMapping.MAPTXTFIELD18, _ressourceBE.TXTFIELD18 });}
      if (_resSettingsBE.RessourceMapping.SHOWTXTFIELD19) { resInfoDs.Tables["Info"].Rows.Add(new object[] { _resSettingsBE.RessourceMapping.MAPTXTFIELD19, _ressourceBE.TXTFIELD19 });}
      if (_resSettingsBE.RessourceMapping.SHOWTXTFIELD20) { resInfoDs.Tables["Info"].Rows.Add(new object[] { _resSettingsBE.RessourceMapping.MAPTXTFIELD20, _ressourceBE.TXTFIELD20 });}
      if (_resSettingsBE.RessourceMapping.SHOWTXTFIELD21) { resInfoDs.Tables["Info"].Rows.Add(new object[] { _resSettingsBE.RessourceMapping.MAPTXTFIELD21, _ressourceBE.TXTFIELD21 });}
      if (_resSettingsBE.RessourceMapping.SHOWTXTFIELD22) { resInfoDs.Tables["Info"].Rows.Add(new object[] { _resSettingsBE.RessourceMapping.MAPTXTFIELD22, _ressourceBE.TXTFIELD22 });}
      if (_resSettingsBE.RessourceMapping.SHOWTXTFIELD23) { resInfoDs.Tables["Info"].Rows.Add(new object[] { _resSettingsBE.RessourceMapping.MAPTXTFIELD23, _ressourceBE.TXTFIELD23 });}
      if (_resSettingsBE.RessourceMapping.SHOWTXTFIELD24) { resInfoDs.Tables["Info"].Rows.Add(new object[] { _resSettingsBE.RessourceMapping.MAPTXTFIELD24, _ressourceBE.TXTFIELD24 });}
      if (_resSettingsBE.RessourceMapping.SHOWTXTFIELD25) { resInfoDs.Tables["Info"].Rows.Add(new object[] { _resSettingsBE.RessourceMapping.MAPTXTFIELD25, _ressourceBE.TXTFIELD25 });}

      // Boolean fields are compared with 0: a value of 0 shows the text for the False key, and any
      // other value, such as 1 or 2, shows the text for True.
      if (_resSettingsBE.RessourceMapping.SHOWBLNFIELD1)  { if (_ressourceBE.BLNFIELD1 == 0) { resInfoDs.Tables["Info"].Rows.Add(new object[] { _resSettingsBE.RessourceMapping.MAPBLNFIELD1, ResourceHandler.GetString("False") }); } else { resInfoDs.Tables["Info"].Rows.Add(new object[] { _resSettingsBE.RessourceMapping.MAPBLNFIELD1, ResourceHandler.GetString("True") }); }}
      if (_resSettingsBE.RessourceMapping.SHOWBLNFIELD2)  { if (_ressourceBE.BLNFIELD2 == 0) { resInfoDs.Tables["Info"].Rows.Add(new object[] { _resSettingsBE.RessourceMapping.MAPBLNFIELD2, ResourceHandler.GetString("False") }); } else { resInfoDs.Tables["Info"].Rows.Add(new object[] { _resSettingsBE.RessourceMapping.MAPBLNFIELD2, ResourceHandler.GetString("True") }); }}
      if (_resSettingsBE.RessourceMapping.SHOWBLNFIELD3)  { if (_ressourceBE.BLNFIELD3 == 0) { resInfoDs.Tables["Info"].Rows.Add(new object[] { _resSettingsBE.RessourceMapping.MAPBLNFIELD3, ResourceHandler.GetString("False") }); } else { resInfoDs.Tables["Info"].Rows.Add(new object[] { _resSettingsBE.RessourceMapping.MAPBLNFIELD3, ResourceHandler.GetString("True") }); }}
      if (_resSettingsBE.RessourceMapping.SHOWBLNFIELD4)  { if (_ressourceBE.BLNFIELD4 == 0) { resInfoDs.Tables["Info"].Rows.Add(new object[] { _resSettingsBE.RessourceMapping.MAPBLNFIELD4, ResourceHandler.GetString("False") }); } else { resInfoDs.Tables["Info"].Rows.Add(new object[] { _resSettingsBE.RessourceMapping.MAPBLNFIELD4, ResourceHandler.GetString("True") }); }}
      if (_resSettingsBE.RessourceMapping.SHOWBLNFIELD5)  { if (_ressourceBE.BLNFIELD5 == 0) { resInfoDs.Tables["Info"].Rows.Add(new object[] { _resSettingsBE.RessourceMapping.MAPBLNFIELD5, ResourceHandler.GetString("False") }); } else { resInfoDs.Tables["Info"].Rows.Add(new object[] { _resSettingsBE.RessourceMapping.MAPBLNFIELD5, ResourceHandler.GetString("True") }); }}

      // Double values go into the String-typed TEXT column, so the DataTable stores their text
      // form.
      if (_resSettingsBE.RessourceMapping.SHOWDBLFIELD1)  { resInfoDs.Tables["Info"].Rows.Add(new object[] { _resSettingsBE.RessourceMapping.MAPDBLFIELD1,  _ressourceBE.DBLFIELD1 });}
      if (_resSettingsBE.RessourceMapping.SHOWDBLFIELD2)  { resInfoDs.Tables["Info"].Rows.Add(new object[] { _resSettingsBE.RessourceMapping.MAPDBLFIELD2,  _ressourceBE.DBLFIELD2 });}
      if (_resSettingsBE.RessourceMapping.SHOWDBLFIELD3)  { resInfoDs.Tables["Info"].Rows.Add(new object[] { _resSettingsBE.RessourceMapping.MAPDBLFIELD3,  _ressourceBE.DBLFIELD3 });}
      if (_resSettingsBE.RessourceMapping.SHOWDBLFIELD4)  { resInfoDs.Tables["Info"].Rows.Add(new object[] { _resSettingsBE.RessourceMapping.MAPDBLFIELD4,  _ressourceBE.DBLFIELD4 });}
      if (_resSettingsBE.RessourceMapping.SHOWDBLFIELD5)  { resInfoDs.Tables["Info"].Rows.Add(new object[] { _resSettingsBE.RessourceMapping.MAPDBLFIELD5,  _ressourceBE.DBLFIELD5 });}

      // Dates follow the same year-1 rule as the birthday: DateTime.MinValue shows "-", and any
      // later date shows its short date string.
      if (_resSettingsBE.RessourceMapping.SHOWDTFIELD1)  { if (_ressourceBE.DTFIELD1.Year > 1) { resInfoDs.Tables["Info"].Rows.Add(new object[] { _resSettingsBE.RessourceMapping.MAPDTFIELD1, _ressourceBE.DTFIELD1.ToShortDateString() }); } else { resInfoDs.Tables["Info"].Rows.Add(new object[] { _resSettingsBE.RessourceMapping.MAPDTFIELD1, "-" }); }}
      if (_resSettingsBE.RessourceMapping.SHOWDTFIELD2)  { if (_ressourceBE.DTFIELD2.Year > 1) { resInfoDs.Tables["Info"].Rows.Add(new object[] { _resSettingsBE.RessourceMapping.MAPDTFIELD2, _ressourceBE.DTFIELD2.ToShortDateString() }); } else { resInfoDs.Tables["Info"].Rows.Add(new object[] { _resSettingsBE.RessourceMapping.MAPDTFIELD2, "-" }); }}
      if (_resSettingsBE.RessourceMapping.SHOWDTFIELD3)  { if (_ressourceBE.DTFIELD3.Year > 1) { resInfoDs.Tables["Info"].Rows.Add(new object[] { _resSettingsBE.RessourceMapping.MAPDTFIELD3, _ressourceBE.DTFIELD3.ToShortDateString() }); } else { resInfoDs.Tables["Info"].Rows.Add(new object[] { _resSettingsBE.RessourceMapping.MAPDTFIELD3, "-" }); }}
      if (_resSettingsBE.RessourceMapping.SHOWDTFIELD4)  { if (_ressourceBE.DTFIELD4.Year > 1) { resInfoDs.Tables["Info"].Rows.Add(new object[] { _resSettingsBE.RessourceMapping.MAPDTFIELD4, _ressourceBE.DTFIELD4.ToShortDateString() }); } else { resInfoDs.Tables["Info"].Rows.Add(new object[] { _resSettingsBE.RessourceMapping.MAPDTFIELD4, "-" }); }}
      if (_resSettingsBE.RessourceMapping.SHOWDTFIELD5)  { if (_ressourceBE.DTFIELD5.Year > 1) { resInfoDs.Tables["Info"].Rows.Add(new object[] { _resSettingsBE.RessourceMapping.MAPDTFIELD5, _ressourceBE.DTFIELD5.ToShortDateString() }); } else { resInfoDs.Tables["Info"].Rows.Add(new object[] { _resSettingsBE.RessourceMapping.MAPDTFIELD5, "-" }); }}

      // Integer values are stored as text in the TEXT column, like the double fields above.
      if (_resSettingsBE.RessourceMapping.SHOWINTFIELD1)  { resInfoDs.Tables["Info"].Rows.Add(new object[] { _resSettingsBE.RessourceMapping.MAPINTFIELD1,  _ressourceBE.INTFIELD1 });}
      if (_resSettingsBE.RessourceMapping.SHOWINTFIELD2)  { resInfoDs.Tables["Info"].Rows.Add(new object[] { _resSettingsBE.RessourceMapping.MAPINTFIELD2,  _ressourceBE.INTFIELD2 });}
      if (_resSettingsBE.RessourceMapping.SHOWINTFIELD3)  { resInfoDs.Tables["Info"].Rows.Add(new object[] { _resSettingsBE.RessourceMapping.MAPINTFIELD3,  _ressourceBE.INTFIELD3 });}
      if (_resSettingsBE.RessourceMapping.SHOWINTFIELD4)  { resInfoDs.Tables["Info"].Rows.Add(new object[] { _resSettingsBE.RessourceMapping.MAPINTFIELD4,  _ressourceBE.INTFIELD4 });}
      if (_resSettingsBE.RessourceMapping.SHOWINTFIELD5)  { resInfoDs.Tables["Info"].Rows.Add(new object[] { _resSettingsBE.RessourceMapping.MAPINTFIELD5,  _ressourceBE.INTFIELD5 });}

      

      // Bound even when no SHOW flag is set, in which case the panel shows an empty table with
      // only its two columns.
      _schedulerForm.ressourceInfoBindingSource.DataSource = resInfoDs.Tables["Info"];
    }


  }


}
