// Stand-in for the DevExpress controls (not served by any registry here): plain WinForms, written from the project's callers.
using System;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars.Localization;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars.Localization
{
    public enum BarString { DefaultSkinName }

    /// <summary>Texts of the bars; DefaultSkinName lists the shown skin names between "|".</summary>
    public class BarLocalizer
    {
        public static BarLocalizer Active { get; set; } = new BarLocalizer();

        public virtual string GetLocalizedString(BarString id)
        {
            return id == BarString.DefaultSkinName ? "|" + string.Join("|", Helpers.SkinCollectionHelper.ShownNames) + "|" : id.ToString();
        }
    }
}

namespace DevExpress.XtraBars.Helpers
{
    /// <summary>The skins the program offers and their icons (skins only change looks and are not painted here).</summary>
    public static class SkinCollectionHelper
    {
        /// <summary>The names shown for the skins, in the order of the localizer's list.</summary>
        internal static readonly string[] ShownNames =
        {
            "DevExpress Style", "Caramel", "Money Twins", "Lilian", "The Asphalt World", "iMaginary", "Black", "Blue",
            "Office 2007 Blue", "Office 2007 Black", "Office 2007 Silver", "Office 2007 Green", "Office 2007 Pink",
            "Office 2010 Blue", "Office 2010 Black", "Office 2010 Silver", "Coffee", "Liquid Sky", "London Liquid Sky",
            "Glass Oceans", "Stardust", "Xmas (Blue)", "Valentine", "McSkin", "Summer", "Pumpkin", "Dark Side", "Springtime",
            "Darkroom", "Foggy", "High Contrast", "Seven", "Seven Classic", "Sharp", "Sharp Plus", "Whiteprint", "Blueprint",
            "DevExpress Dark Style", "Office 2013 Dark Gray", "Office 2013 Light Gray", "Office 2013 White",
            "Office 2016 Colorful", "Office 2016 Dark", "Office 2016 Black", "Office 2016 White", "Visual Studio 2010",
            "Visual Studio 2013 Blue", "Visual Studio 2013 Dark", "Visual Studio 2013 Light"
        };

        /// <summary>The skin names (what SetSkinStyle takes); they differ from the shown names only for "VS2010".</summary>
        internal static readonly string[] SkinNames = Array.ConvertAll(ShownNames, n => n == "Visual Studio 2010" ? "VS2010" : n);

        public static ImageCollection SkinIconsLarge { get; } = new ImageCollection();
        public static ImageCollection SkinIconsSmall { get; } = new ImageCollection();

        public static int GetSkinIndexByName(string name)
        {
            return Array.IndexOf(SkinNames, name);
        }
    }

    /// <summary>Fills a gallery or a menu with the skins; each item's Tag is its skin name.</summary>
    public static class SkinHelper
    {
        public static void InitSkinGallery(RibbonGalleryBarItem galleryItem, bool useDefaultCustomSkins)
        {
            string[] shown = BarLocalizer.Active.GetLocalizedString(BarString.DefaultSkinName).Split('|');
            GalleryItemGroup group = new GalleryItemGroup { Caption = "Skins" };
            for (int i = 0; i < SkinCollectionHelper.SkinNames.Length; i++)
            {
                group.Items.Add(new GalleryItem
                {
                    Caption = i + 1 < shown.Length && shown[i + 1].Length > 0 ? shown[i + 1] : SkinCollectionHelper.SkinNames[i],
                    Tag = SkinCollectionHelper.SkinNames[i],
                    Image = SkinCollectionHelper.SkinIconsSmall.Images[i],
                    HoverImage = SkinCollectionHelper.SkinIconsLarge.Images[i]
                });
            }
            galleryItem.Gallery.Groups.Clear();
            galleryItem.Gallery.Groups.Add(group);
            BarChanges.Notify();
        }

        public static void InitSkinPopupMenu(PopupMenu menu)
        {
            foreach (string skin in SkinCollectionHelper.SkinNames)
            {
                BarButtonItem item = new BarButtonItem { Caption = skin, Tag = skin };
                item.ItemClick += (s, e) => UserLookAndFeel.Default.SetSkinStyle(skin);
                menu.ItemLinks.Add(item);
            }
        }
    }
}

namespace DevExpress.XtraBars.Commands
{
    /// <summary>Only named by a using directive; nothing of it is called.</summary>
    internal static class NamespaceHolder
    {
    }
}
