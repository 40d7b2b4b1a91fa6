/*
 * Holds a set of named, process-wide text values on the partial Garbetia class, each exposed as a
 * public static string property over a static field of matching name. Each getter returns its
 * field unchanged, and each setter overwrites it with no check, so whatever one caller assigns,
 * including null or an empty string, is exactly what every later reader gets. Properties are
 * grouped by prefix (filterfrm_, logfrm_, logo_, logofrm_, main_), and each property has its own
 * field. Reading a value before anything has been assigned yields whatever the field was
 * initialised to. No call order is enforced.
 */
using System;

namespace ZenroDor.GarbetiaLang
{
	public partial class Garbetia
	{
		/// <summary>
		/// The naming pattern starts here and holds for every property below: the field name is the
		/// property name with each underscore dropped and the letter after it uppercased, so
		/// filterfrm_afButton maps to filterfrmAfButton. Keep that mapping in mind when adding a
		/// pair, because a typo in the field name would silently link the property to a different
		/// value.
		/// </summary>
		public static String filterfrm_afButton { get { return filterfrmAfButton; } set { filterfrmAfButton = value; } }

		/// <summary>
		/// filterfrm_afdefbutton and filterfrm_afButton read and write separate fields, so setting
		/// one never changes the other. The vf pair further down follows the same pattern.
		/// </summary>
		public static String filterfrm_afdefbutton { get { return filterfrmAfdefbutton; } set { filterfrmAfdefbutton = value; } }

		public static String filterfrm_bottombutton { get { return filterfrmBottombutton; } set { filterfrmBottombutton = value; } }

		public static String filterfrm_cancelbutton { get { return filterfrmCancelbutton; } set { filterfrmCancelbutton = value; } }

		public static String filterfrm_changebutton { get { return filterfrmChangebutton; } set { filterfrmChangebutton = value; } }

		public static String filterfrm_helplabel { get { return filterfrmHelplabel; } set { filterfrmHelplabel = value; } }

		public static String filterfrm_name { get { return filterfrmName; } set { filterfrmName = value; } }

		/// <summary>
		/// filterfrm_okbutton, logfrm_okbutton and logofrm_okbutton each hold a distinct field.
		/// Assigning text for one group leaves the same-named entries in the other groups
		/// untouched.
		/// </summary>
		public static String filterfrm_okbutton { get { return filterfrmOkbutton; } set { filterfrmOkbutton = value; } }

		public static String filterfrm_parameter { get { return filterfrmParameter; } set { filterfrmParameter = value; } }

		public static String filterfrm_ppbutton { get { return filterfrmPpbutton; } set { filterfrmPpbutton = value; } }

		public static String filterfrm_removebutton { get { return filterfrmRemovebutton; } set { filterfrmRemovebutton = value; } }

		/// <summary>
		/// The filterfrm_, logfrm_ and logofrm_ groups each have their own GarbetiaTheme text, so
		/// changing the one for one dialog leaves the others as they were.
		/// </summary>
		public static String filterfrm_GarbetiaTheme { get { return filterfrmGarbetiaTheme; } set { filterfrmGarbetiaTheme = value; } }

		public static String filterfrm_topbutton { get { return filterfrmTopbutton; } set { filterfrmTopbutton = value; } }

		public static String filterfrm_vfButton { get { return filterfrmVfButton; } set { filterfrmVfButton = value; } }

		public static String filterfrm_vfdefbutton { get { return filterfrmVfdefbutton; } set { filterfrmVfdefbutton = value; } }

		/// <summary>
		/// Only two logfrm_ properties exist. Both follow the same plain get/set over their own
		/// fields.
		/// </summary>
		public static String logfrm_okbutton { get { return logfrmOkbutton; } set { logfrmOkbutton = value; } }

		public static String logfrm_GarbetiaTheme { get { return logfrmGarbetiaTheme; } set { logfrmGarbetiaTheme = value; } }

		/// <summary>
		/// The logo_ prefix and the logofrm_ prefix are separate groups with separate fields. For
		/// example, logo_err maps to logoErr and shares storage with no logofrm_ entry.
		/// </summary>
		public static String logo_err { get { return logoErr; } set { logoErr = value; } }

		public static String logo_imagefile { get { return logoImagefile; } set { logoImagefile = value; } }

		public static String logo_patherr { get { return logoPatherr; } set { logoPatherr = value; } }

		/// <summary>
		/// The logofrm_ group runs through logofrm_ylabel. Properties are ordered alphabetically by
		/// suffix, so logofrm_GarbetiaTheme sits between logofrm_scalegroupBox and logofrm_wlabel
		/// rather than at the end.
		/// </summary>
		public static String logofrm_aligngroupBox { get { return logofrmAligngroupBox; } set { logofrmAligngroupBox = value; } }

		public static String logofrm_cancelbutton { get { return logofrmCancelbutton; } set { logofrmCancelbutton = value; } }

		public static String logofrm_defbutton { get { return logofrmDefbutton; } set { logofrmDefbutton = value; } }

		public static String logofrm_fadegroupBox { get { return logofrmFadegroupBox; } set { logofrmFadegroupBox = value; } }

		public static String logofrm_filepathlabel { get { return logofrmFilepathlabel; } set { logofrmFilepathlabel = value; } }

		public static String logofrm_hlabel { get { return logofrmHlabel; } set { logofrmHlabel = value; } }

		public static String logofrm_logocheckBox { get { return logofrmLogocheckBox; } set { logofrmLogocheckBox = value; } }

		public static String logofrm_logoecheckBox { get { return logofrmLogoecheckBox; } set { logofrmLogoecheckBox = value; } }

		public static String logofrm_logoelabel { get { return logofrmLogoelabel; } set { logofrmLogoelabel = value; } }

		public static String logofrm_logoilabel { get { return logofrmLogoilabel; } set { logofrmLogoilabel = value; } }

		/// <summary>
		/// The four logofrm_logo??radioButton properties (lb, lt, rb, rt) are independent strings.
		/// Nothing here ties them together or keeps them consistent.
		/// </summary>
		public static String logofrm_logolbradioButton { get { return logofrmLogolbradioButton; } set { logofrmLogolbradioButton = value; } }

		public static String logofrm_logoltradioButton { get { return logofrmLogoltradioButton; } set { logofrmLogoltradioButton = value; } }

		public static String logofrm_logopathbutton { get { return logofrmLogopathbutton; } set { logofrmLogopathbutton = value; } }

		public static String logofrm_logorbradioButton { get { return logofrmLogorbradioButton; } set { logofrmLogorbradioButton = value; } }

		public static String logofrm_logortradioButton { get { return logofrmLogortradioButton; } set { logofrmLogortradioButton = value; } }

		public static String logofrm_logoscheckBox { get { return logofrmLogoscheckBox; } set { logofrmLogoscheckBox = value; } }

		public static String logofrm_logoslabel { get { return logofrmLogoslabel; } set { logofrmLogoslabel = value; } }

		public static String logofrm_okbutton { get { return logofrmOkbutton; } set { logofrmOkbutton = value; } }

		public static String logofrm_scalegroupBox { get { return logofrmScalegroupBox; } set { logofrmScalegroupBox = value; } }

		public static String logofrm_GarbetiaTheme { get { return logofrmGarbetiaTheme; } set { logofrmGarbetiaTheme = value; } }

		public static String logofrm_wlabel { get { return logofrmWlabel; } set { logofrmWlabel = value; } }

		public static String logofrm_xlabel { get { return logofrmXlabel; } set { logofrmXlabel = value; } }

		public static String logofrm_xygroupBox { get { return logofrmXygroupBox; } set { logofrmXygroupBox = value; } }

		public static String logofrm_ylabel { get { return logofrmYlabel; } set { logofrmYlabel = value; } }

		/// <summary>
		/// A digit after the underscore is kept as is, since it has no case: main_1pass maps to
		/// main1pass and main_2pass to main2pass. Both are distinct from main_pass further down.
		/// </summary>
		public static String main_1pass { get { return main1pass; } set { main1pass = value; } }

		public static String main_2pass { get { return main2pass; } set { main2pass = value; } }

		public static String main_allfile { get { return mainAllfile; } set { mainAllfile = value; } }

		public static String main_concat { get { return mainConcat; } set { mainConcat = value; } }

		public static String main_copy { get { return mainCopy; } set { mainCopy = value; } }

		public static String main_editedxmlname { get { return mainEditedxmlname; } set { mainEditedxmlname = value; } }

		public static String main_enc { get { return mainEnc; } set { mainEnc = value; } }

		/// <summary>
		/// Multi-part names apply the mapping at every underscore, for example
		/// main_enc_forcestop_exit → mainEncForcestopExit. Each capitalised piece comes from the
		/// text between underscores.
		/// </summary>
		public static String main_enc_forcestop_exit { get { return mainEncForcestopExit; } set { mainEncForcestopExit = value; } }

		/// <summary>
		/// main_encerror, main_encfinish, main_encstart, main_encstarttime and main_encstop each
		/// have their own field. Renaming any of them requires changing both the property and the
		/// field together.
		/// </summary>
		public static String main_encerror { get { return mainEncerror; } set { mainEncerror = value; } }

		public static String main_encfinish { get { return mainEncfinish; } set { mainEncfinish = value; } }

		public static String main_encstart { get { return mainEncstart; } set { mainEncstart = value; } }

		public static String main_encstarttime { get { return mainEncstarttime; } set { mainEncstarttime = value; } }

		public static String main_encstop { get { return mainEncstop; } set { mainEncstop = value; } }

		public static String main_error { get { return mainError; } set { mainError = value; } }

		public static String main_extract { get { return mainExtract; } set { mainExtract = value; } }

		public static String main_fail { get { return mainFail; } set { mainFail = value; } }

		/// <summary>
		/// main_file_not_found, main_input_file_not_found and main_output_file_not_found are three
		/// independent values. Assigning one does not fill in the others.
		/// </summary>
		public static String main_file_not_found { get { return mainFileNotFound; } set { mainFileNotFound = value; } }

		public static String main_finish { get { return mainFinish; } set { mainFinish = value; } }

		public static String main_folder_none { get { return mainFolderNone; } set { mainFolderNone = value; } }

		public static String main_fonterror { get { return mainFonterror; } set { mainFonterror = value; } }

		/// <summary>
		/// The main_info_ properties map the same way (main_info_q → mainInfoQ). Being static, any
		/// value set here is shared by all code that reads it for the life of the process.
		/// </summary>
		public static String main_info_audio { get { return mainInfoAudio; } set { mainInfoAudio = value; } }

		public static String main_info_bitrate { get { return mainInfoBitrate; } set { mainInfoBitrate = value; } }

		public static String main_info_drop { get { return mainInfoDrop; } set { mainInfoDrop = value; } }

		public static String main_info_dup { get { return mainInfoDup; } set { mainInfoDup = value; } }

		public static String main_info_frame { get { return mainInfoFrame; } set { mainInfoFrame = value; } }

		public static String main_info_input { get { return mainInfoInput; } set { mainInfoInput = value; } }

		public static String main_info_output { get { return mainInfoOutput; } set { mainInfoOutput = value; } }

		public static String main_info_q { get { return mainInfoQ; } set { mainInfoQ = value; } }

		public static String main_info_video { get { return mainInfoVideo; } set { mainInfoVideo = value; } }

		public static String main_input_file_not_found { get { return mainInputFileNotFound; } set { mainInputFileNotFound = value; } }

		public static String main_input_folder_not_found { get { return mainInputFolderNotFound; } set { mainInputFolderNotFound = value; } }

		public static String main_log_save_notice { get { return mainLogSaveNotice; } set { mainLogSaveNotice = value; } }

		public static String main_mediafile { get { return mainMediafile; } set { mainMediafile = value; } }

		public static String main_metext { get { return mainMetext; } set { mainMetext = value; } }

		public static String main_noitemsel { get { return mainNoitemsel; } set { mainNoitemsel = value; } }

		public static String main_none { get { return mainNone; } set { mainNone = value; } }

		public static String main_notice { get { return mainNotice; } set { mainNotice = value; } }

		/// <summary>
		/// main_notifyIcon_open and main_notifyIcon_open2 are separate fields. The trailing 2 is
		/// part of the field name (mainNotifyIconOpen2), not an index into anything.
		/// </summary>
		public static String main_notifyIcon_finish { get { return mainNotifyIconFinish; } set { mainNotifyIconFinish = value; } }

		public static String main_notifyIcon_open { get { return mainNotifyIconOpen; } set { mainNotifyIconOpen = value; } }

		public static String main_notifyIcon_open2 { get { return mainNotifyIconOpen2; } set { mainNotifyIconOpen2 = value; } }

		public static String main_output_file_not_found { get { return mainOutputFileNotFound; } set { mainOutputFileNotFound = value; } }

		public static String main_output_folder_not_found { get { return mainOutputFolderNotFound; } set { mainOutputFolderNotFound = value; } }

		public static String main_pass { get { return mainPass; } set { mainPass = value; } }

		/// <summary>
		/// main_pass_exist maps to mainPassExist and is independent of main_pass above it.
		/// </summary>
		public static String main_pass_exist { get { return mainPassExist; } set { mainPassExist = value; } }

		public static String main_please_add_file { get { return mainPleaseAddFile; } set { mainPleaseAddFile = value; } }

		/// <summary>
		/// The main_pm_ properties share a prefix only. Each reads and writes its own field with no
		/// defaulting between them.
		/// </summary>
		public static String main_pm_def { get { return mainPmDef; } set { mainPmDef = value; } }

		public static String main_pm_open { get { return mainPmOpen; } set { mainPmOpen = value; } }

		public static String main_pm_pfolder { get { return mainPmPfolder; } set { mainPmPfolder = value; } }

		/// <summary>
		/// main_pm_save, main_pm_save2 and main_pm_saveas are three separate strings. Setting
		/// main_pm_save leaves the other two as they were.
		/// </summary>
		public static String main_pm_save { get { return mainPmSave; } set { mainPmSave = value; } }

		public static String main_pm_save2 { get { return mainPmSave2; } set { mainPmSave2 = value; } }

		public static String main_pm_saveas { get { return mainPmSaveas; } set { mainPmSaveas = value; } }

		public static String main_pm_user { get { return mainPmUser; } set { mainPmUser = value; } }

		/// <summary>
		/// This is the last property in this part of the class. A null assigned here is returned as
		/// null on the next read, since there is no fallback value.
		/// </summary>
		public static String main_preset_folder_not_found { get { return mainPresetFolderNotFound; } set { mainPresetFolderNotFound = value; } }

	}
}
