/*
 * Replaces the built-in interface strings of two Infragistics components, the print preview dialog
 * and the toolbars manager, with Czech text. LocalizeAllResourceStrings calls one helper per
 * component, and each helper points the shared static field rc at that component's resource
 * customizer before registering key and text pairs on it. That field is the only state the helpers
 * share. Each helper assigns it before its first use, so they can run in either order. Every key
 * string must match a resource name the component defines.
 */
namespace ISDSWindowsClient
{
    /// <summary>
    /// Method for setting customized resource strings for Infragistics assemblies
    /// along the current language.
    /// </summary>
    public static class InfragisticsAssemblyLocalization
    {
        /// <summary>
        /// This is the working reference to the customizer being filled. After
        /// LocalizeAllResourceStrings it is left pointing at the toolbars customizer, so code that
        /// reuses it without reassigning would edit that one.
        /// </summary>
        private static Infragistics.Shared.ResourceCustomizer rc;

        /// <summary>
        /// Localizes the resource strings of all Infragistics assemblies which 
        /// have localizable properties and are included in the project.
        /// </summary>
        public static void LocalizeAllResourceStrings()
        {
            // Both helpers run on every call, and calling this again just sets the same texts once
            // more.
            LocalizeResourceStrings_WinPrintPreviewDialog();
            LocalizeResourceStrings_WinToolbarsManager();
        }

        private static void LocalizeResourceStrings_WinPrintPreviewDialog()
        {
            // Every key in this method goes to the printing assembly's customizer, including the
            // toolbar-style key CustomizeImg_ToolBar_Standard further down.
            rc = Infragistics.Win.Printing.Resources.Customizer;

            #region Localizable Strings
            // Keys mostly come in pairs: the bare key is the visible caption and the one ending in
            // _AccessibleDescription is the longer text exposed to accessibility tools. A change
            // to one caption usually calls for a matching change to its partner.
            rc.SetCustomizedString("PrintPreview_Tool_Snapshot_Tool_AccessibleDescription", 
                "Uloží snímek náhledu do schránky"); 
            rc.SetCustomizedString("PrintPreview_Tool_Print",
                "Tisk"); 
            rc.SetCustomizedString("PrintPreview_Tool_ClosePreview",
                "Zavřít"); 
            rc.SetCustomizedString("PrintPreview_Tool_ClosePreview_AccessibleDescription", 
                "Zavřít okno náhledu"); 
            rc.SetCustomizedString("PrintPreview_Tool_Continuous",
                "Zobrazovat stránky průběžně"); 
            rc.SetCustomizedString("PrintPreview_Tool_Continuous_AccessibleDescription", 
                "Při rolování zobrazovat stránky průběžně"); 
            rc.SetCustomizedString("PrintPreview_Tool_Current_Page",
                "Aktuální stránka"); 
            rc.SetCustomizedString("PrintPreview_Tool_Current_Page_AccessibleDescription", 
                "Aktuálně zobrazená stránka v náhledu"); 
            rc.SetCustomizedString("PrintPreview_Tool_Dynamic_Zoom_Tool",
                "Dynamické zvětšení"); 
            rc.SetCustomizedString("PrintPreview_Tool_Dynamic_Zoom_Tool_AccessibleDescription", 
                "Pro přiblížení nebo oddálení použijte myš"); 
            rc.SetCustomizedString("PrintPreview_Tool_Enlarge_Page_Thumbnails",
                "Zvětšit miniatury"); 
            rc.SetCustomizedString("PrintPreview_Tool_Enlarge_Page_Thumbnails_AccessibleDescription", 
                "Zvětšit miniatury stránek"); 
            // Exit shares both its caption and its description with ClosePreview above, so the two
            // close commands read the same to the user.
            rc.SetCustomizedString("PrintPreview_Tool_Exit",
                "Zavřít"); 
            rc.SetCustomizedString("PrintPreview_Tool_Exit_AccessibleDescription", 
                "Zavřít okno náhledu"); 
            rc.SetCustomizedString("PrintPreview_Tool_File",
                "Soubor"); 
            rc.SetCustomizedString("PrintPreview_Tool_File_AccessibleDescription", 
                "Položka nabídky Soubor"); 
            rc.SetCustomizedString("PrintPreview_Tool_First_Page",
                "První stránka"); 
            rc.SetCustomizedString("PrintPreview_Tool_First_Page_AccessibleDescription", 
                "Zobrazit první stránku"); 
            rc.SetCustomizedString("PrintPreview_Tool_Go_To",
                "Přejít na"); 
            rc.SetCustomizedString("PrintPreview_Tool_Go_To_AccessibleDescription", 
                "Přejít na jinou stránku"); 
            rc.SetCustomizedString("PrintPreview_Tool_Hand_Tool",
                "Nástroj ručička"); 
            rc.SetCustomizedString("PrintPreview_Tool_Hand_Tool_AccessibleDescription", 
                "Umožní rolovat pomocí myši"); 
            rc.SetCustomizedString("PrintPreview_Tool_Last_Page",
                "Poslední stránka"); 
            rc.SetCustomizedString("PrintPreview_Tool_Last_Page_AccessibleDescription", 
                "Zobrazit poslední stránku"); 
            // The {0} and {1} placeholders are format arguments and must stay in the text; with
            // arguments 2 and 3 it reads "2 x 3 Stránky".
            rc.SetCustomizedString("PreviewRowColSelection_SelectedPages",
                "{0} x {1} Stránky"); 
            rc.SetCustomizedString("PrintPreview_Tool_Thumbnails",
                "Miniatury"); 
            rc.SetCustomizedString("AccessibleDescription_StatusBar",
                "Stavový řádek"); 
            rc.SetCustomizedString("PrintPreview_ToolCategory_Context_Menus",
                "Kontextové menu"); 
            // With arguments 4 and 10 the status bar reads "Stránka: 4 z 10"; removing either
            // placeholder drops that number from the text.
            rc.SetCustomizedString("StatusBar_Page_X_OF_X",
                "Stránka: {0} z {1}");  // {0} of {1} print preview page
            // These status bar instructions describe each tool's mouse gesture: a single click
            // versus press-and-drag, and for dynamic zoom the drag direction (up to zoom in, down
            // to zoom out).
            rc.SetCustomizedString("StatusBar_SnapShot_Instructions",
                "Kliknutím zkopírujete celou oblast do schránky, stisknutím tlačítka myši a tažením pouze daný výběr"); 
            rc.SetCustomizedString("StatusBar_ZoomIn_Instructions",
                "Stisknutím tlačítka myši a tažením přiblížíte pohled nebo pouhým kliknutím jej přiblížíte o jednu úroveň"); 
            rc.SetCustomizedString("StatusBar_ZoomOut_Instructions",
                "Stisknutím tlačítka myši a tažením oddálíte pohled nebo pouhým kliknutím jej oddálíte o jednu úroveň"); 
            rc.SetCustomizedString("StatusBar_Hand_Instructions",
                "Stisknutím tlačítka myši a tažením rolujete obsah stránky"); 
            rc.SetCustomizedString("StatusBar_DynamicZoom_Instructions",
                "Stisknutím tlačítka myši a tažením nahoru pohled přiblížíte, tažením dolů jej oddálíte"); 
            rc.SetCustomizedString("PrintPreview_Tool_Reduce_Page_Thumbnails",
                "Zmenšit miniatury"); 
            rc.SetCustomizedString("PrintPreview_Tool_Reduce_Page_Thumbnails_AccessibleDescription", 
                "Zmenšit miniatury stránek"); 
            rc.SetCustomizedString("PrintPreview_Tool_Page_Layout",
                "Rozvržení stránky"); 
            rc.SetCustomizedString("PreviewRowColSelection_Cancel",
                "Zrušit"); 
            rc.SetCustomizedString("PrintPreview_ToolTip_ClosePreview",
                "Zavřít náhled"); 
            rc.SetCustomizedString("PrintPreview_Tool_Snapshot_Tool",
                "Nástroj snímek"); 
            rc.SetCustomizedString("PrintPreview_Tool_Zoom_In",
                "Přiblížit"); 
            rc.SetCustomizedString("PrintPreview_Tool_Zoom_In_AccessibleDescription", 
                "Přiblížit náhled"); 
            // Zoom_In is the one-step command while Zoom_In_Tool is the mouse tool, and each has
            // its own caption and description. The same split repeats for Zoom_Out below.
            rc.SetCustomizedString("PrintPreview_Tool_Zoom_In_Tool",
                "Nástroj příblížení"); 
            rc.SetCustomizedString("PrintPreview_Tool_Zoom_In_Tool_AccessibleDescription", 
                "Použijte myš pro přiblížení náhledu"); 
            rc.SetCustomizedString("PrintPreview_Tool_Zoom_Increments",
                "Úrovně přiblížení"); 
            rc.SetCustomizedString("PrintPreview_Tool_Zoom_Out",
                "Oddálit"); 
            rc.SetCustomizedString("PrintPreview_Tool_Zoom_Out_AccessibleDescription", 
                "Oddálit náhled"); 
            rc.SetCustomizedString("PrintPreview_Tool_Zoom_Out_Tool",
                "Nástroj oddálení"); 
            rc.SetCustomizedString("PrintPreview_Tool_Zoom_Out_Tool_AccessibleDescription", 
                "Použijte myš pro oddálení náhledu"); 
            rc.SetCustomizedString("PrintPreview_DialogCaption",
                "Náhled tisku"); 
            rc.SetCustomizedString("PrintPreview_Tool_Page_Setup",
                "Nastavení stránky..."); 
            rc.SetCustomizedString("PrintPreview_Tool_Page_Setup_AccessibleDescription", 
                "Zobrazit dialog nastavení stránky"); 
            rc.SetCustomizedString("PrintPreview_Tool_View",
                "Pohled"); 
            rc.SetCustomizedString("PrintPreview_Tool_Page_Width",
                "Šířka stránky"); 
            // MarginWidth and WholePage use exactly the text of the Margin_Width and Whole_Page
            // tool captions further down, so the zoom list and those tools show matching names.
            // PageWidth instead differs from the Page_Width caption just above.
            rc.SetCustomizedString("PrintPreview_ZoomListItem_MarginWidth",
                "Na šířku okrajů"); 
            rc.SetCustomizedString("PrintPreview_ZoomListItem_PageWidth",
                "Na šířku stránky"); 
            rc.SetCustomizedString("PrintPreview_ZoomListItem_WholePage",
                "Celou stránku"); 
            rc.SetCustomizedString("PrintPreview_Tool_Previous_Page",
                "Předchozí stránka"); 
            rc.SetCustomizedString("PrintPreview_Tool_Next_Page",
                "Následující stránka"); 
            rc.SetCustomizedString("PrintPreview_Tool_Previous_View",
                "Předchozí pohled"); 
            rc.SetCustomizedString("PrintPreview_Tool_Previous_View_AccessibleDescription", 
                "Zobrazí předchozí pohled v historii pohledů"); 
            rc.SetCustomizedString("PrintPreview_Tool_Next_View",
                "Následující pohled"); 
            rc.SetCustomizedString("PrintPreview_Tool_Next_View_AccessibleDescription", 
                "Zobrazí následující pohled v historii pohledů"); 
            rc.SetCustomizedString("PrintPreview_Tool_Next_Page_AccessibleDescription", 
                "Zobrazit další stránku pohledu"); 
            rc.SetCustomizedString("PrintPreview_Tool_Previous_Page_AccessibleDescription", 
                "Zobrazit předchozí stránku pohledu"); 
            rc.SetCustomizedString("CustomizeImg_ToolBar_Standard",
                "Standardní"); 
            rc.SetCustomizedString("PrintPreview_Tool_Tools",
                "Nástroje"); 
            rc.SetCustomizedString("PrintPreview_Tool_Show_Page_Numbers",
                "Zobrazovat čísla stránek"); 
            rc.SetCustomizedString("PrintPreview_Tool_Whole_Page",
                "Celou stránku"); 
            rc.SetCustomizedString("PrintPreview_Tool_Margin_Width",
                "Na šířku okrajů"); 
            // The trailing colon is part of the stored text, so it appears wherever the library
            // shows this caption.
            rc.SetCustomizedString("PrintPreview_Tool_Zoom",
                "Lupa:"); 
            #endregion Localizable Strings
        }

        private static void LocalizeResourceStrings_WinToolbarsManager()
        {
            // Reassigning rc switches all following calls to the toolbars assembly's customizer,
            // to which the keys below belong. Without this line they would be registered on the
            // printing customizer left over from the other helper.
            rc = Infragistics.Win.UltraWinToolbars.Resources.Customizer;

            #region Localizable Strings
            // Only these six toolbar keys are customized: the toolbar options for locking,
            // customizing, resetting and adding or removing buttons, plus the quick-customize
            // tooltip.
            rc.SetCustomizedString("LockToolbars", "Uzamknout panel nástrojů"); 
            rc.SetCustomizedString("Customize", "Upravit"); 
            rc.SetCustomizedString("QuickCustomizeToolTipXP", "Volby panelu nástrojů"); 
            rc.SetCustomizedString("CustomizeImg_Tool_View", "Zobrazení"); 
            rc.SetCustomizedString("ResetToolbar", "Obnovit panel nástrojů"); 
            rc.SetCustomizedString("AddRemoveButtons", "Přidat nebo odebrat tlačítka"); 
            #endregion Localizable Strings
        }

    }
}
