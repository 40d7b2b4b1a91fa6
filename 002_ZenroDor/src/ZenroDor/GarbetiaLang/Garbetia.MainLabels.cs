/*
 * Provides a flat set of public static String properties on the partial Garbetia class. Each
 * property is a plain read/write pass-through to one static field of that class, with no
 * validation, conversion, defaulting or change notification. Because both sides are static, each
 * value has one process-wide copy, and any assignment is seen by later readers everywhere. No call
 * order is imposed: a getter returns whatever was last assigned, or the field's initial value if
 * nothing has been set yet. Nothing locks, so concurrent setters race and the last write wins.
 */
using System;

namespace ZenroDor.GarbetiaLang
{
    public partial class Garbetia
    {
        /// <summary>
        /// The getter returns the stored reference as it is. String is immutable, so a caller that
        /// keeps the returned value keeps the old text even after a later set replaces the field.
        /// </summary>
        public static String main_processtime
        {
            get { return processTime; }
            // The setter stores any string unchanged, including null or empty. With no guard, a
            // null assigned here comes straight back out of the getter, and any caller that
            // dereferences the result must cope with that.
            set { processTime = value; }
        }
        public static String main_realtime
        {
            get { return realTime; }
            set { realTime = value; }
        }
        public static String main_save_afterencoding
        {
            get { return saveAfterEncoding; }
            set { saveAfterEncoding = value; }
        }
        public static String main_select_setting
        {
            get { return selectSetting; }
            set { selectSetting = value; }
        }
        public static String main_set_chg_fail
        {
            get { return setChgFail; }
            set { setChgFail = value; }
        }
        public static String main_set_chg_now
        {
            get { return setChgNow; }
            set { setChgNow = value; }
        }
        public static String main_set_chg_s
        {
            get { return setChgS; }
            set { setChgS = value; }
        }
        /// <summary>
        /// The main_ properties map to camel-cased fields with the prefix and underscores dropped:
        /// main_set_chg_s_a reads and writes setChgSA, and main_userxmlname uses userXmlName. A
        /// text search for the property spelling therefore will not find the field, and the reverse
        /// is also true.
        /// </summary>
        public static String main_set_chg_s_a
        {
            get { return setChgSA; }
            set { setChgSA = value; }
        }
        public static String main_set_chg2
        {
            get { return setChg2; }
            set { setChg2 = value; }
        }
        public static String main_set_copy
        {
            get { return setCopy; }
            set { setCopy = value; }
        }
        public static String main_set_fail_copy
        {
            get { return setFailCopy; }
            set { setFailCopy = value; }
        }
        /// <summary>
        /// Reading or writing a reference field such as this one is atomic in .NET. A reader on
        /// another thread sees either the old string or the new one, never a mix. Without a lock or
        /// volatile access, though, it is not guaranteed to see another thread's write at once.
        /// </summary>
        public static String main_speed
        {
            get { return speed; }
            set { speed = value; }
        }
        public static String main_stop
        {
            get { return stop; }
            set { stop = value; }
        }
        public static String main_success
        {
            get { return success; }
            set { success = value; }
        }
        public static String main_target_low
        {
            get { return targetLow; }
            set { targetLow = value; }
        }
        public static String main_tray_exit_move_notice
        {
            get { return trayExitMoveNotice; }
            set { trayExitMoveNotice = value; }
        }
        public static String main_userxmlname
        {
            get { return userXmlName; }
            set { userXmlName = value; }
        }
        public static String main_wait
        {
            get { return wait; }
            set { wait = value; }
        }
        public static String main_x264paramupdate
        {
            get { return x264ParamUpdate; }
            set { x264ParamUpdate = value; }
        }
        public static String main_xml_file
        {
            get { return xmlFile; }
            set { xmlFile = value; }
        }
        /// <summary>
        /// The mainfrm_ properties keep the ToolStripMenuItem suffix in their public names, while
        /// each field shortens it to MenuItem, as mainfrm_abellToolStripMenuItem maps to
        /// abellMenuItem. Callers compile against the public spelling, so renaming a property
        /// breaks them even if the field is left alone.
        /// </summary>
        public static String mainfrm_abellToolStripMenuItem
        {
            get { return abellMenuItem; }
            set { abellMenuItem = value; }
        }
        public static String mainfrm_aboutToolStripMenuItem
        {
            get { return aboutMenuItem; }
            set { aboutMenuItem = value; }
        }
        public static String mainfrm_addButton
        {
            get { return addButton; }
            set { addButton = value; }
        }
        public static String mainfrm_addFile2ToolStripMenuItem
        {
            get { return addFile2MenuItem; }
            set { addFile2MenuItem = value; }
        }
        public static String mainfrm_addFileToolStripMenuItem
        {
            get { return addFileMenuItem; }
            set { addFileMenuItem = value; }
        }
        public static String mainfrm_addFolderToolStripMenuItem
        {
            get { return addFolderMenuItem; }
            set { addFolderMenuItem = value; }
        }
        public static String mainfrm_addToolStripMenuItem
        {
            get { return addMenuItem; }
            set { addMenuItem = value; }
        }
        public static String mainfrm_addURLToolStripMenuItem
        {
            get { return addUrlMenuItem; }
            set { addUrlMenuItem = value; }
        }
        /// <summary>
        /// Only the case differs here: the property is spelled aexit and its field is
        /// aExitMenuItem. C# is case-sensitive, so the two names are distinct identifiers, and a
        /// case-sensitive search for one misses the other.
        /// </summary>
        public static String mainfrm_aexitToolStripMenuItem
        {
            get { return aExitMenuItem; }
            set { aExitMenuItem = value; }
        }
        public static String mainfrm_AfterEncodingToolStripMenuItem
        {
            get { return afterEncodingMenuItem; }
            set { afterEncodingMenuItem = value; }
        }
        public static String mainfrm_allremoveToolStripMenuItem
        {
            get { return allRemoveMenuItem; }
            set { allRemoveMenuItem = value; }
        }
        public static String mainfrm_arButton
        {
            get { return arButton; }
            set { arButton = value; }
        }
        public static String mainfrm_AudioDelayToolStripMenuItem
        {
            get { return audioDelayMenuItem; }
            set { audioDelayMenuItem = value; }
        }
        public static String mainfrm_BackToolStripMenuItem
        {
            get { return backMenuItem; }
            set { backMenuItem = value; }
        }
        public static String mainfrm_BorderToolStripMenuItem
        {
            get { return borderMenuItem; }
            set { borderMenuItem = value; }
        }
        public static String mainfrm_ButtonHoverBrightnessToolStripMenuItem
        {
            get { return buttonHoverBrightnessMenuItem; }
            set { buttonHoverBrightnessMenuItem = value; }
        }
        public static String mainfrm_chkallToolStripMenuItem
        {
            get { return chkAllMenuItem; }
            set { chkAllMenuItem = value; }
        }
        public static String mainfrm_ColorChangeToolStripMenuItem
        {
            get { return colorChangeMenuItem; }
            set { colorChangeMenuItem = value; }
        }
        public static String mainfrm_configureToolStripMenuItem
        {
            get { return configureMenuItem; }
            set { configureMenuItem = value; }
        }
        public static String mainfrm_DarkModeToolStripMenuItem
        {
            get { return darkModeMenuItem; }
            set { darkModeMenuItem = value; }
        }
        public static String mainfrm_decoderToolStripMenuItem
        {
            get { return decoderMenuItem; }
            set { decoderMenuItem = value; }
        }
        public static String mainfrm_DefaultFontsToolStripMenuItem
        {
            get { return defaultFontsMenuItem; }
            set { defaultFontsMenuItem = value; }
        }
        public static String mainfrm_DFOToolStripMenuItem
        {
            get { return dfoMenuItem; }
            set { dfoMenuItem = value; }
        }
        public static String mainfrm_DisablePreventionToolStripMenuItem
        {
            get { return disablePreventionMenuItem; }
            set { disablePreventionMenuItem = value; }
        }
        public static String mainfrm_DisplayAndSleepToolStripMenuItem
        {
            get { return displayAndSleepMenuItem; }
            set { displayAndSleepMenuItem = value; }
        }
        public static String mainfrm_donateToolStripMenuItem
        {
            get { return donateMenuItem; }
            set { donateMenuItem = value; }
        }
        /// <summary>
        /// The checkbox properties also lowercase their middle words: encbasicCheckBox,
        /// encconcatenateCheckBox and encindividualCheckBox map to encBasicCheckBox,
        /// encConcatenateCheckBox and encIndividualCheckBox. Keep the public spelling when editing,
        /// because callers bind to it exactly.
        /// </summary>
        public static String mainfrm_encbasicCheckBox
        {
            get { return encBasicCheckBox; }
            set { encBasicCheckBox = value; }
        }
        public static String mainfrm_encconcatenateCheckBox
        {
            get { return encConcatenateCheckBox; }
            set { encConcatenateCheckBox = value; }
        }
        public static String mainfrm_encindividualCheckBox
        {
            get { return encIndividualCheckBox; }
            set { encIndividualCheckBox = value; }
        }
        public static String mainfrm_EncMethodToolStripMenuItem
        {
            get { return encMethodMenuItem; }
            set { encMethodMenuItem = value; }
        }
        public static String mainfrm_encmodelabel
        {
            get { return encModeLabel; }
            set { encModeLabel = value; }
        }
        public static String mainfrm_encnoneToolStripMenuItem
        {
            get { return encNoneMenuItem; }
            set { encNoneMenuItem = value; }
        }
        public static String mainfrm_encnumbToolStripMenuItem
        {
            get { return encNumbMenuItem; }
            set { encNumbMenuItem = value; }
        }
        public static String mainfrm_encoverwToolStripMenuItem
        {
            get { return encOverwMenuItem; }
            set { encOverwMenuItem = value; }
        }
        public static String mainfrm_ExitToolStripMenuItem
        {
            get { return exitMenuItem; }
            set { exitMenuItem = value; }
        }
        public static String mainfrm_fileFolderOpenToolStripMenuItem
        {
            get { return fileFolderOpenMenuItem; }
            set { fileFolderOpenMenuItem = value; }
        }
        public static String mainfrm_FileInfoToolStripMenuItem
        {
            get { return fileInfoMenuItem; }
            set { fileInfoMenuItem = value; }
        }
        public static String mainfrm_fileToolStripMenuItem
        {
            get { return fileMenuItem; }
            set { fileMenuItem = value; }
        }
        public static String mainfrm_filterToolStripMenuItem
        {
            get { return filterMenuItem; }
            set { filterMenuItem = value; }
        }
        public static String mainfrm_folderBrowserButton
        {
            get { return folderBrowserButton; }
            set { folderBrowserButton = value; }
        }
        public static String mainfrm_FontToolStripMenuItem
        {
            get { return fontMenuItem; }
            set { fontMenuItem = value; }
        }
        public static String mainfrm_helpToolStripMenuItem
        {
            get { return helpMenuItem; }
            set { helpMenuItem = value; }
        }
        public static String mainfrm_InactiveToolStripMenuItem
        {
            get { return inactiveMenuItem; }
            set { inactiveMenuItem = value; }
        }
        public static String mainfrm_itemButton
        {
            get { return itemButton; }
            set { itemButton = value; }
        }
        public static String mainfrm_languageToolStripMenuItem
        {
            get { return languageMenuItem; }
            set { languageMenuItem = value; }
        }
        public static String mainfrm_listIconToolStripMenuItem
        {
            get { return listIconMenuItem; }
            set { listIconMenuItem = value; }
        }
        /// <summary>
        /// The listView_ properties drop the inner underscore in their fields:
        /// mainfrm_listView_format maps to listViewFormat, and mainfrm_listView_playtime maps to
        /// listViewPlaytime.
        /// </summary>
        public static String mainfrm_listView_format
        {
            get { return listViewFormat; }
            set { listViewFormat = value; }
        }
        public static String mainfrm_listView_name
        {
            get { return listViewName; }
            set { listViewName = value; }
        }
        public static String mainfrm_listView_playtime
        {
            get { return listViewPlaytime; }
            set { listViewPlaytime = value; }
        }
        public static String mainfrm_listView_preset
        {
            get { return listViewPreset; }
            set { listViewPreset = value; }
        }
        public static String mainfrm_listView_status
        {
            get { return listViewStatus; }
            set { listViewStatus = value; }
        }
        public static String mainfrm_listView_subtitle
        {
            get { return listViewSubtitle; }
            set { listViewSubtitle = value; }
        }
        public static String mainfrm_logsaveToolStripMenuItem
        {
            get { return logSaveMenuItem; }
            set { logSaveMenuItem = value; }
        }
        public static String mainfrm_logToolStripMenuItem
        {
            get { return logMenuItem; }
            set { logMenuItem = value; }
        }
        public static String mainfrm_lvdnToolStripMenuItem
        {
            get { return lvdnMenuItem; }
            set { lvdnMenuItem = value; }
        }
        public static String mainfrm_lvupToolStripMenuItem
        {
            get { return lvupMenuItem; }
            set { lvupMenuItem = value; }
        }
        public static String mainfrm_mainExitToolStripMenuItem
        {
            get { return mainExitMenuItem; }
            set { mainExitMenuItem = value; }
        }
        public static String mainfrm_MTToolStripMenuItem
        {
            get { return mtMenuItem; }
            set { mtMenuItem = value; }
        }
        public static String mainfrm_NewVerToolStripMenuItem
        {
            get { return newVerMenuItem; }
            set { newVerMenuItem = value; }
        }
        public static String mainfrm_NormalModeToolStripMenuItem
        {
            get { return normalModeMenuItem; }
            set { normalModeMenuItem = value; }
        }
        public static String mainfrm_noticecheckBox
        {
            get { return noticeCheckBox; }
            set { noticeCheckBox = value; }
        }
        public static String mainfrm_noticecloseButton
        {
            get { return noticeCloseButton; }
            set { noticeCloseButton = value; }
        }
        public static String mainfrm_noticegroupBox
        {
            get { return noticeGroupBox; }
            set { noticeGroupBox = value; }
        }
        /// <summary>
        /// The field spelling is not a case change of the property name here:
        /// mainfrm_ofoldercheckBox maps to ofFolderCheckBox, which adds a letter f. The same holds
        /// for mainfrm_ofolderlabel and ofFolderLabel.
        /// </summary>
        public static String mainfrm_ofoldercheckBox
        {
            get { return ofFolderCheckBox; }
            set { ofFolderCheckBox = value; }
        }
        public static String mainfrm_ofolderlabel
        {
            get { return ofFolderLabel; }
            set { ofFolderLabel = value; }
        }
        public static String mainfrm_openFolderButton
        {
            get { return openFolderButton; }
            set { openFolderButton = value; }
        }
        public static String mainfrm_OpenToolStripMenuItem
        {
            get { return openMenuItem; }
            set { openMenuItem = value; }
        }
        public static String mainfrm_outFileInfoToolStripMenuItem
        {
            get { return outFileInfoMenuItem; }
            set { outFileInfoMenuItem = value; }
        }
        public static String mainfrm_outplayToolStripMenuItem
        {
            get { return outPlayMenuItem; }
            set { outPlayMenuItem = value; }
        }
        /// <summary>
        /// Only the first letter is lowered in this mapping: mainfrm_PAboveNormalToolStripMenuItem
        /// maps to pAboveNormalMenuItem. The pattern is the same as for the other capitalised
        /// menu-item properties, such as DarkMode and darkModeMenuItem.
        /// </summary>
        public static String mainfrm_PAboveNormalToolStripMenuItem
        {
            get { return pAboveNormalMenuItem; }
            set { pAboveNormalMenuItem = value; }
        }
        public static String mainfrm_paramToolStripMenuItem
        {
            get { return paramMenuItem; }
            set { paramMenuItem = value; }
        }
        /// <summary>
        /// Like every other accessor in the class, this pair touches nothing beyond its single
        /// field. Assigning a new value does not update anything that already copied the earlier
        /// string, so such copies must be read again.
        /// </summary>
        public static String mainfrm_PBelowNormalToolStripMenuItem
        {
            get { return pBelowNormalMenuItem; }
            set { pBelowNormalMenuItem = value; }
        }
    }
}
