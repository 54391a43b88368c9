/*
 * Turns a user group's permission settings, stored as an XML string, into the integer flags of a
 * UserGroupBE. The XML is read two levels below its root. Each child of the root names a settings
 * section such as User or Schedule. Each grandchild names one flag, whose text is parsed as an
 * integer and written to the matching section of USERGROUPSETTINGS. The object passed in is
 * returned with those flags set, and any error ends the walk without being reported.
 */
using System;
using System.Xml;
using ZenmeTix.BusinessEntities;

namespace ZenmeTix.ConvertOldData
{
    /// <summary>
    /// Has no fields, so one instance can convert any number of groups in turn.
    /// </summary>
    public class UserGroupSettingsXML
    {
        /// <summary>
        /// The root element's own name is never checked, so any root works; only the section and
        /// flag names beneath it decide what is set.
        /// </summary>
        public UserGroupBE FillSettings(string settings, UserGroupBE _userGroupBE)
        {
            try
            {
                // read user group settings
                var doc = new XmlDocument();
                // With no resolver, DTDs or external entities referenced by the stored XML are not
                // fetched from outside.
                doc.XmlResolver = null;
                doc.CreateXmlDeclaration("1.0", "utf-16", null);

                // Setting InnerXml parses the string and replaces the document's content.
                // Malformed XML, or a string with no root element, throws here and goes straight
                // to the catch with no flag changed.
                doc.InnerXml = settings;
                // The document element is taken as the root of the settings, so a leading XML
                // declaration or comment is skipped.
                XmlNode docNode = doc.DocumentElement;
                // A root with no children leaves every flag as it was.
                if (docNode.HasChildNodes)
                {
                    // Every child of the root is cast to XmlElement, so a comment or text node
                    // directly under the root throws InvalidCastException and ends the walk in the
                    // catch.
                    foreach (XmlElement Node in docNode.ChildNodes)
                    {
                        // The same cast applies one level down, so a section holding plain text,
                        // such as <User>1</User>, throws rather than being skipped. Elements whose
                        // section or flag name matches none of the checks below are ignored.
                        foreach (XmlElement InnerNode in Node.ChildNodes)
                        {
                            // System : AllowEditSystemSettings
                            if (Node.Name == "System" && String.Compare(InnerNode.Name, "AllowEditSystemSettings") == 0)
                                _userGroupBE.USERGROUPSETTINGS.System.AllowEditSystemSettings = int.Parse(InnerNode.InnerText);

                            // User : AllowEditUser
                            if (Node.Name == "User")
                            {
                                // For
                                // <Settings><User><AllowEditUser>1</AllowEditUser></User></Settings>
                                // the outer loop sees User, the inner loop sees AllowEditUser, and
                                // int.Parse turns "1" into 1 for User.AllowEditUser. Names are
                                // matched case-sensitively, so allowedituser would be ignored.
                                if (String.Compare(InnerNode.Name, "AllowEditUser") == 0)
                                    _userGroupBE.USERGROUPSETTINGS.User.AllowEditUser = int.Parse(InnerNode.InnerText);

                                // If the same flag appears twice within a section, each match
                                // overwrites the last, so the later element wins.
                                if (String.Compare(InnerNode.Name, "AllowEditUserGroups") == 0)
                                    _userGroupBE.USERGROUPSETTINGS.User.AllowEditUserGroups = int.Parse(InnerNode.InnerText);
                            }

                            // StartPage : AllowViewShowPage
                            if (Node.Name == "StartPage" && String.Compare(InnerNode.Name, "AllowViewShowPage") == 0)
                                _userGroupBE.USERGROUPSETTINGS.StartPage.AllowViewShowPage = int.Parse(InnerNode.InnerText);

                            // Schedule : AllowCreateSchedules | AllowEditSchedules
                            if (Node.Name == "Schedule")
                            {
                                // int.Parse throws on empty, non-numeric or out-of-range text.
                                // With "yes" here, flags set earlier in the walk stay set and
                                // every later one stays unset, since the catch does not undo
                                // anything.
                                if (String.Compare(InnerNode.Name, "AllowCreateSchedules") == 0)
                                    _userGroupBE.USERGROUPSETTINGS.Schedule.AllowCreateSchedules = int.Parse(InnerNode.InnerText);

                                if (String.Compare(InnerNode.Name, "AllowEditSchedules") == 0)
                                    _userGroupBE.USERGROUPSETTINGS.Schedule.AllowEditSchedules = int.Parse(InnerNode.InnerText);
                            }

                            // SchedulePage : AllowViewSchedulePage | AllowEditScheduleItem | AllowPrintSchedule
                            if (Node.Name == "SchedulePage")
                            {
                                if (String.Compare(InnerNode.Name, "AllowViewSchedulePage") == 0)
                                    _userGroupBE.USERGROUPSETTINGS.SchedulePage.AllowViewSchedulePage = int.Parse(InnerNode.InnerText);

                                if (String.Compare(InnerNode.Name, "AllowEditScheduleItem") == 0)
                                    _userGroupBE.USERGROUPSETTINGS.SchedulePage.AllowEditScheduleItem = int.Parse(InnerNode.InnerText);

                                if (String.Compare(InnerNode.Name, "AllowPrintSchedule") == 0)
                                    _userGroupBE.USERGROUPSETTINGS.SchedulePage.AllowPrintSchedule = int.Parse(InnerNode.InnerText);
                            }

                            // ScheduleAdminPage : AllowViewScheduleAdminPage | AllowEditRessourceGroupLabels | AllowEditRessources | AllowEditSelectLists | AllowEditScheduleSettings
                            if (Node.Name == "ScheduleAdminPage")
                            {
                                if (String.Compare(InnerNode.Name, "AllowViewScheduleAdminPage") == 0)
                                    _userGroupBE.USERGROUPSETTINGS.ScheduleAdminPage.AllowViewScheduleAdminPage = int.Parse(InnerNode.InnerText);

                                if (String.Compare(InnerNode.Name, "AllowEditRessourceGroupLabels") == 0)
                                    _userGroupBE.USERGROUPSETTINGS.ScheduleAdminPage.AllowEditRessourceGroupLabels = int.Parse(InnerNode.InnerText);

                                if (String.Compare(InnerNode.Name, "AllowEditRessources") == 0)
                                    _userGroupBE.USERGROUPSETTINGS.ScheduleAdminPage.AllowEditRessources = int.Parse(InnerNode.InnerText);

                                if (String.Compare(InnerNode.Name, "AllowEditSelectLists") == 0)
                                    _userGroupBE.USERGROUPSETTINGS.ScheduleAdminPage.AllowEditSelectLists = int.Parse(InnerNode.InnerText);

                                if (String.Compare(InnerNode.Name, "AllowEditScheduleSettings") == 0)
                                    _userGroupBE.USERGROUPSETTINGS.ScheduleAdminPage.AllowEditScheduleSettings = int.Parse(InnerNode.InnerText);
                            }

                            // Customer : AllowViewCustomerPage | AllowEditCustomer | AllowEditSelectLists | AllowImportCustomers
                            if (Node.Name == "Customer")
                            {
                                if (String.Compare(InnerNode.Name, "AllowViewCustomerPage") == 0)
                                    _userGroupBE.USERGROUPSETTINGS.Customer.AllowViewCustomerPage = int.Parse(InnerNode.InnerText);

                                if (String.Compare(InnerNode.Name, "AllowEditCustomer") == 0)
                                    _userGroupBE.USERGROUPSETTINGS.Customer.AllowEditCustomer = int.Parse(InnerNode.InnerText);

                                if (String.Compare(InnerNode.Name, "AllowEditSelectLists") == 0)
                                    _userGroupBE.USERGROUPSETTINGS.Customer.AllowEditSelectLists = int.Parse(InnerNode.InnerText);

                                if (String.Compare(InnerNode.Name, "AllowImportCustomers") == 0)
                                    _userGroupBE.USERGROUPSETTINGS.Customer.AllowImportCustomers = int.Parse(InnerNode.InnerText);
                            }

                            // ToDo : AllowViewToDoPage | AllowEditToDo | AllowEditSelectLists 
                            if (Node.Name == "ToDo")
                            {
                                if (String.Compare(InnerNode.Name, "AllowViewToDoPage") == 0)
                                    _userGroupBE.USERGROUPSETTINGS.ToDo.AllowViewToDoPage = int.Parse(InnerNode.InnerText);

                                if (String.Compare(InnerNode.Name, "AllowEditToDo") == 0)
                                    _userGroupBE.USERGROUPSETTINGS.ToDo.AllowEditToDo = int.Parse(InnerNode.InnerText);

                                if (String.Compare(InnerNode.Name, "AllowEditSelectLists") == 0)
                                    _userGroupBE.USERGROUPSETTINGS.ToDo.AllowEditSelectLists = int.Parse(InnerNode.InnerText);
                            }

                            // Pin : AllowViewPinPage | AllowEditPin | AllowEditSelectLists 
                            if (Node.Name == "Pin")
                            {
                                if (String.Compare(InnerNode.Name, "AllowViewPinPage") == 0)
                                    _userGroupBE.USERGROUPSETTINGS.Pin.AllowViewPinPage = int.Parse(InnerNode.InnerText);

                                if (String.Compare(InnerNode.Name, "AllowEditPin") == 0)
                                    _userGroupBE.USERGROUPSETTINGS.Pin.AllowEditPin = int.Parse(InnerNode.InnerText);

                                if (String.Compare(InnerNode.Name, "AllowEditSelectLists") == 0)
                                    _userGroupBE.USERGROUPSETTINGS.Pin.AllowEditSelectLists = int.Parse(InnerNode.InnerText);
                            }
                        }
                    }
                }

                // Flags absent from the XML keep the values they had on entry.
                return _userGroupBE;
            }
            catch
            {
                // Every exception is swallowed and the object is returned, possibly partly filled,
                // so the caller gets no signal that the parse stopped early.
                return _userGroupBE;
            }
        }
    }
}
