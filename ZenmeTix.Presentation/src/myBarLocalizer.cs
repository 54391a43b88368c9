/*
 * Translates the theme names shown by the DevExpress toolbars into the application's language.
 * When the bars ask for the DefaultSkinName text, the list of names is fetched from the base
 * localizer and each known English name in it is swapped for the string that ResourceHandler
 * returns under a matching key. Every other request goes straight to the base localizer. Lookups
 * are repeated on every call to GetLocalizedString and nothing is kept between calls, so a change
 * in the resource source shows on the next request. The class has no fields, and its override only
 * runs once an instance is the localizer the bars use.
 */
using System;
using System.Text;

using DevExpress.XtraBars;
using DevExpress.XtraBars.Localization;

using ResourceHandler = ZenmeTix.Common.JVHelper.ResourceHandler;

namespace ZenmeTix.Presentation
{
    /// <summary>
    /// This localizer translates only the built-in theme names in the theme menu text. Every other
    /// toolbar string comes from the base localizer unchanged.
    /// </summary>
    public class MyBarLocalizer : BarLocalizer
    {
        /// <summary>
        /// Only BarString.DefaultSkinName is rewritten. The base text is taken as a "|"-separated
        /// list of theme names, and each matching name is replaced by the resource string under its
        /// key.
        /// </summary>
        public override string GetLocalizedString(BarString id)
        {
            // The decision is made per BarString value. Any id this switch does not name falls to
            // the default branch, so adding a translated text means adding a case here. If
            // ResourceHandler.GetString returns null for a key, String.Format writes it as empty
            // text, and that entry becomes "||" rather than keeping its English name.
            switch (id)
            {
                // The replacements run in the listed order, each on the output of the one before.
                // A translation that happens to equal an English name further down the chain would
                // therefore be translated a second time. Worked example: with a base text of
                // "|Caramel|Blue|" and resources "Karamell" for Caramel and "Blau" for Blue, the
                // Caramel step gives "|Karamell|Blue|". Because the "|" after Karamell is written
                // back, the Blue step still finds "|Blue|" and gives "|Karamell|Blau|". A name
                // missing from the base text leaves it unchanged. Keys are not always the name
                // without spaces: Summer is looked up as Summer2008, and Xmas (Blue) as
                // Xmas2008Blue.
                case BarString.DefaultSkinName:
                    // Each name is matched with its "|" delimiters on both sides, so a name that
                    // is a substring of another, such as "Blue" inside "Office 2007 Blue", is only
                    // replaced where it stands as a whole entry. Later names are therefore
                    // unaffected by earlier replacements, as long as no translation contains a
                    // "|".
                    return
                        base.GetLocalizedString(id).
                            Replace("|DevExpress Style|", String.Format("|{0}|", ResourceHandler.GetString("DevExpressStyle"))).
                            Replace("|Caramel|", String.Format("|{0}|", ResourceHandler.GetString("Caramel"))).
                            Replace("|Money Twins|", String.Format("|{0}|", ResourceHandler.GetString("MoneyTwins"))).
                            Replace("|Lilian|", String.Format("|{0}|", ResourceHandler.GetString("Lilian"))).
                            Replace("|The Asphalt World|", String.Format("|{0}|", ResourceHandler.GetString("TheAsphaltWorld"))).
                            Replace("|iMaginary|", String.Format("|{0}|", ResourceHandler.GetString("iMaginary"))).
                            Replace("|Black|", String.Format("|{0}|", ResourceHandler.GetString("Black"))).
                            Replace("|Blue|", String.Format("|{0}|", ResourceHandler.GetString("Blue"))).
                            Replace("|Office 2007 Blue|", String.Format("|{0}|", ResourceHandler.GetString("Office2007Blue"))).
                            Replace("|Office 2007 Black|", String.Format("|{0}|", ResourceHandler.GetString("Office2007Black"))).
                            Replace("|Office 2007 Silver|", String.Format("|{0}|", ResourceHandler.GetString("Office2007Silver"))).
                            Replace("|Office 2007 Green|", String.Format("|{0}|", ResourceHandler.GetString("Office2007Green"))).
                            Replace("|Office 2007 Pink|", String.Format("|{0}|", ResourceHandler.GetString("Office2007Pink"))).
                            Replace("|Office 2010 Blue|", String.Format("|{0}|", ResourceHandler.GetString("Office2010Blue"))).
                            Replace("|Office 2010 Black|", String.Format("|{0}|", ResourceHandler.GetString("Office2010Black"))).
                            Replace("|Office 2010 Silver|", String.Format("|{0}|", ResourceHandler.GetString("Office2010Silver"))).
                            Replace("|Coffee|", String.Format("|{0}|", ResourceHandler.GetString("Coffee"))).
                            Replace("|Liquid Sky|", String.Format("|{0}|", ResourceHandler.GetString("LiquidSky"))).
                            Replace("|London Liquid Sky|", String.Format("|{0}|", ResourceHandler.GetString("LondonLiquidSky"))).
                            Replace("|Glass Oceans|", String.Format("|{0}|", ResourceHandler.GetString("GlassOceans"))).
                            Replace("|Stardust|", String.Format("|{0}|", ResourceHandler.GetString("Stardust"))).
                            Replace("|Xmas (Blue)|", String.Format("|{0}|", ResourceHandler.GetString("Xmas2008Blue"))).
                            Replace("|Valentine|", String.Format("|{0}|", ResourceHandler.GetString("Valentine"))).
                            Replace("|McSkin|", String.Format("|{0}|", ResourceHandler.GetString("McSkin"))).
                            Replace("|Summer|", String.Format("|{0}|", ResourceHandler.GetString("Summer2008"))).
                            Replace("|Pumpkin|", String.Format("|{0}|", ResourceHandler.GetString("Pumpkin"))).
                            Replace("|Dark Side|", String.Format("|{0}|", ResourceHandler.GetString("DarkSide"))).
                            Replace("|Springtime|", String.Format("|{0}|", ResourceHandler.GetString("Springtime"))).
                            Replace("|Darkroom|", String.Format("|{0}|", ResourceHandler.GetString("Darkroom"))).
                            Replace("|Foggy|", String.Format("|{0}|", ResourceHandler.GetString("Foggy"))).
                            Replace("|High Contrast|", String.Format("|{0}|", ResourceHandler.GetString("HighContrast"))).
                            Replace("|Seven|", String.Format("|{0}|", ResourceHandler.GetString("Seven"))).
                            Replace("|Seven Classic|", String.Format("|{0}|", ResourceHandler.GetString("SevenClassic"))).
                            Replace("|Sharp|", String.Format("|{0}|", ResourceHandler.GetString("Sharp"))).
                            Replace("|Sharp Plus|", String.Format("|{0}|", ResourceHandler.GetString("SharpPlus"))).
                            Replace("|Whiteprint|", String.Format("|{0}|", ResourceHandler.GetString("Whiteprint"))).
                            Replace("|Blueprint|", String.Format("|{0}|", ResourceHandler.GetString("Blueprint"))).
                            Replace("|DevExpress Dark Style|", String.Format("|{0}|", ResourceHandler.GetString("DevExpressDarkStyle"))).
                            Replace("|Office 2013 Dark Gray|", String.Format("|{0}|", ResourceHandler.GetString("Office2013DarkGray"))).
                            Replace("|Office 2013 Light Gray|", String.Format("|{0}|", ResourceHandler.GetString("Office2013LightGray"))).
                            Replace("|Office 2013 White|", String.Format("|{0}|", ResourceHandler.GetString("Office2013White"))).
                            Replace("|Office 2016 Colorful|", String.Format("|{0}|", ResourceHandler.GetString("Office2016Colorful"))).
                            Replace("|Office 2016 Dark|", String.Format("|{0}|", ResourceHandler.GetString("Office2016Dark"))).
                            Replace("|Office 2016 Black|", String.Format("|{0}|", ResourceHandler.GetString("Office2016Black"))).
                            Replace("|Office 2016 White|", String.Format("|{0}|", ResourceHandler.GetString("Office2016White"))).
                            Replace("|Visual Studio 2010|", String.Format("|{0}|", ResourceHandler.GetString("VisualStudio2010"))).
                            Replace("|Visual Studio 2013 Blue|", String.Format("|{0}|", ResourceHandler.GetString("VisualStudio2013Blue"))).
                            Replace("|Visual Studio 2013 Dark|", String.Format("|{0}|", ResourceHandler.GetString("VisualStudio2013Dark"))).
                            Replace("|Visual Studio 2013 Light|", String.Format("|{0}|", ResourceHandler.GetString("VisualStudio2013Light")));
                // Every other id is passed through to the base localizer, so its text is returned
                // as it is.
                default:
                    // ResourceHandler is not called on this path, so other toolbar texts never
                    // depend on the resource keys listed above or on their being present.
                    return base.GetLocalizedString(id);
            }
        }

    }
}
