/*
 * Reads a system settings XML string into an existing SystemSettingsBE, taking three integer
 * values from a SettingsGenerell section into SetGenerell. It catches every exception and returns
 * the object as filled up to the point of failure.
 */
using System.Xml;
using System.Windows.Forms;

using ZenmeTix.BusinessEntities;

namespace ZenmeTix.ConvertOldData
{
    public class SystemSettingsXML
    {

        #region Filling from Xml string

        public SystemSettingsBE FillSettings(string settings, SystemSettingsBE _systemSettingsBE)
        {
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.CreateXmlDeclaration("1.0", "utf-16", null);
                xmlDoc.InnerXml = settings;

                XmlNode rootelement = xmlDoc.DocumentElement;

                if (rootelement.HasChildNodes)
                {
                    foreach (XmlElement xNode in rootelement.ChildNodes)
                    {
                        // Children of every root element are walked and cast to XmlElement,
                        // including those under sections other than SettingsGenerell, so a
                        // non-element node anywhere ends the fill.
                        foreach (XmlElement xDetails in xNode.ChildNodes)
                        {
                            #region - Get Settings -

                            if (xNode.Name == "SettingsGenerell")
                            {
                                // There is no empty-text guard, so an empty or non-numeric value
                                // makes int.Parse throw. If UserAccountActive is "1" and
                                // AutomaticUpdateCheck is "x", the result has UserAccountActive 1,
                                // and the other two keep their old values.
                                if (xDetails.Name == "UserAccountActive") _systemSettingsBE.SetGenerell.UserAccountActive = int.Parse(xDetails.InnerText);
                                if (xDetails.Name == "AutomaticUpdateCheck") _systemSettingsBE.SetGenerell.AutomaticUpdateCheck = int.Parse(xDetails.InnerText);
                                if (xDetails.Name == "UpdateCheckDayIntervall") _systemSettingsBE.SetGenerell.UpdateCheckDayIntervall = int.Parse(xDetails.InnerText);
                            }

                            #endregion
                        }
                    }
                }

                return _systemSettingsBE;
            }
            catch
            {
                // The exception is dropped, so the caller cannot tell a partial fill from a
                // complete one.
                return _systemSettingsBE;
            }
        }

        #endregion

    }
}
