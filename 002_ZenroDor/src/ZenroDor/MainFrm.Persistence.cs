/*
 * Moves the main form's settings between its controls and fields and XML files in the settings
 * folder beside the executable, and decides what happens when the form is asked to close.
 * LoadSettings streams a parameter file with XmlReader. It resets each text box and logo field to
 * a default, copies each element's text into the matching target, then migrates legacy encoder
 * tokens and renders the preset. SaveSettings rewrites the application settings file in full.
 * SaveMainLocation and the end of HandleFormClosing pass single values to RapidNodeChanger, with
 * paths that follow the layout SaveSettings writes. The Open/Save members let other code read and
 * replace the parameter text boxes, and ParseOptionValue extracts one option's value from a
 * command-line style string.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Xml;
using System.ComponentModel;
using ZenroDor.GarbetiaLang;
using ZenroDor.GarbetiaFrm;
namespace ZenroDor
{
  public partial class MainFrm
  {
    //==========================================================
    //パラメータ読み込み処理
    private void LoadSettings(string strpath)
    {
      // The outer catch swallows any failure to open or parse the file, including malformed XML
      // part way through. In that case reading simply stops and whatever values are in place at
      // that point are kept.
      try
      {
        using (XmlReader xmlR = XmlReader.Create(strpath))
        {
          // Holds the name of the most recent start element, so the text node that follows can be
          // routed to the right target.
          string Elementname = "";
          // Every target is reset before reading, so an element missing from the file, or empty
          // (which produces no Text node), ends up with these defaults rather than with the
          // previously loaded preset's value.
          manualDecodeBox.Text = ""; prefixtextBox.Text = ""; extensiontextBox.Text = ""; manualFilterBox.Text = ""; manualAudioRateBox.Text = ""; manualEncodeBox.Text = ""; x264optsBox.Text = "";
          substyle = "";
          fontnameSE = "";
          tonemapParam = deftonemapParam;
          logochk = false; logopath = string.Empty;
          // Logo placement values are kept as strings both here and when read from the file; no
          // numeric check is made while loading.
          logoalign = "7"; logox = "5"; logoy = "5"; logow = "0"; LogoHeight = "0"; logos = "1"; logosd = "1"; logoe = "9"; logoed = "1";
          logoschk = true; logoechk = true;
          // Only Element and Text nodes matter: whitespace between elements arrives as Whitespace
          // nodes and end elements are ignored, so Elementname simply stays set until the next
          // start element.
          while (xmlR.Read())
          {
            // The per-node try means one bad value, such as a logochk text that Convert.ToBoolean
            // cannot parse, shows its message and loading continues with the next node.
            try
            {
              switch (xmlR.NodeType)
              {
                case XmlNodeType.Element:
                  Elementname = xmlR.Name;
                  break;
                case XmlNodeType.Text:
                  if (Elementname != null)
                  {
                    switch (Elementname)
                    {
                      case "inputparamBox":
                        // XML parsing normalises line breaks to a lone "\n". Single-line boxes
                        // like this one turn each break into a space, so "a\nb" loads as "a b".
                        manualDecodeBox.Text = xmlR.Value.Replace("\n", " ");
                        break;
                      case "prefixtextBox":
                        prefixtextBox.Text = xmlR.Value.Replace("\n", " ");
                        break;
                      case "extensiontextBox":
                        extensiontextBox.Text = xmlR.Value.Replace("\n", " ");
                        break;
                      case "filterparamBoxV":
                        manualFilterBox.Text = xmlR.Value.Replace("\n", " ");
                        break;
                      case "filterparamBoxA":
                        manualAudioRateBox.Text = xmlR.Value.Replace("\n", " ");
                        break;
                      case "encparamBox":
                        // Multi-line values (encode options, x264 opts, subtitle style, tonemap
                        // parameters) get Environment.NewLine back instead, so their line
                        // structure survives the round trip.
                        manualEncodeBox.Text = xmlR.Value.Replace("\n", System.Environment.NewLine);
                        break;
                      case "x264optsBox":
                        x264optsBox.Text = xmlR.Value.Replace("\n", System.Environment.NewLine);
                        break;
                      case "substyle":
                        substyle = xmlR.Value.Replace("\n", System.Environment.NewLine);
                        break;
                      case "fontnameSE":
                        fontnameSE = xmlR.Value.Replace("\n", " ");
                        break;
                      case "tonemapParam":
                        tonemapParam = xmlR.Value.Replace("\n", System.Environment.NewLine);
                        break;
                      case "logochk":
                        logochk = Convert.ToBoolean(xmlR.Value);
                        break;
                      case "logopath":
                        logopath = xmlR.Value;
                        break;
                      case "logoalign":
                        logoalign = xmlR.Value;
                        break;
                      case "logox":
                        logox = xmlR.Value;
                        break;
                      case "logoy":
                        logoy = xmlR.Value;
                        break;
                      case "logow":
                        logow = xmlR.Value;
                        break;
                      case "logoh":
                        LogoHeight = xmlR.Value;
                        break;
                      case "logos":
                        logos = xmlR.Value;
                        break;
                      case "logosd":
                        logosd = xmlR.Value;
                        break;
                      case "logoe":
                        logoe = xmlR.Value;
                        break;
                      case "logoed":
                        logoed = xmlR.Value;
                        break;
                      case "logoschk":
                        logoschk = Convert.ToBoolean(xmlR.Value);
                        break;
                      case "logoechk":
                        logoechk = Convert.ToBoolean(xmlR.Value);
                        break;
                    }
                  }
                  break;
              }

            }
            catch (Exception e)
            {
              DialogResult dres = MessageBox.Show(e.Message, Garbetia.main_notice);
            }
          }
        }
        //読み込みできませんでした。
      }
      catch { }

      // An empty or absent substyle falls back to defsubstyle here, before the snapshot below is
      // taken, so the default counts as part of what was loaded.
      if (substyle == "") substyle = defsubstyle;
      // loadstringbuffer1 becomes one concatenated snapshot of every loaded value; the booleans
      // contribute "True" or "False".
      loadstringbuffer1 = manualDecodeBox.Text + prefixtextBox.Text + extensiontextBox.Text + manualFilterBox.Text + manualAudioRateBox.Text + manualEncodeBox.Text + x264optsBox.Text + substyle + fontnameSE + tonemapParam;
      loadstringbuffer1 = loadstringbuffer1 + logochk.ToString() + logopath + logoalign + logox + logoy + logow + LogoHeight + logos + logosd + logoe + logoed + logoschk.ToString() + logoechk.ToString();

      // The legacy-token migration runs after the snapshot, so a value it rewrites no longer
      // equals what the snapshot recorded.
      UpdateX264Options();
      preset_render();
    }

    //==========================================================
    //x264 option アップデート
    private void UpdateX264Options()
    {
      // Rewrites three older spellings of x264 settings in the encode box to their current form
      // and tells the user once, only when at least one was found.
      string buff = manualEncodeBox.Text;
      if (buff.IndexOf("-profile:v Null") > -1 || buff.IndexOf("-level Auto") > -1 || buff.IndexOf("-tune:v Null") > -1)
      {
        // All three replacements run whenever any one token matched. For example, "-profile:v Null
        // -level Auto" becomes "-profile:v none -level:v auto".
        buff = buff.Replace("-profile:v Null", "-profile:v none");
        buff = buff.Replace("-level Auto", "-level:v auto");
        buff = buff.Replace("-tune:v Null", "-tune:v none");
        manualEncodeBox.Text = buff;
        DialogResult dres = MessageBox.Show(Garbetia.main_x264paramupdate, Garbetia.main_notice);
      }
    }

    //==========================================================
    //映像フィルタパラメータ（get/set）

    public string OpenfilterparamV
    {
      // Each Open property and its Save method read and overwrite one parameter text box directly;
      // no newline conversion or validation happens here.
      get
      {
        return manualFilterBox.Text;
      }
    }
    /// <summary>
    /// Replaces the whole filter text; the value is not merged with what the box held before.
    /// </summary>
    public void SavefilterparamV(string strvalue)
    {
      manualFilterBox.Text = strvalue;
    }

    //==========================================================
    //音声フィルタパラメータ（get/set）

    public string OpenfilterparamA
    {
      get
      {
        return manualAudioRateBox.Text;
      }
    }
    public void SavefilterparamA(string strvalue)
    {
      manualAudioRateBox.Text = strvalue;
    }

    //==========================================================
    //入力オプション（get/set）

    public string Openinputparam
    {
      get
      {
        return manualDecodeBox.Text;
      }
    }
    public void Saveinputparam(string strvalue)
    {
      manualDecodeBox.Text = strvalue;
    }

    //==========================================================
    //プレフィックス（get/set）

    public string Openprefix
    {
      get
      {
        return prefixtextBox.Text;
      }
    }
    public void Saveprefix(string strvalue)
    {
      prefixtextBox.Text = strvalue;
    }

    //==========================================================
    //拡張子（get/set）

    public string Openextension
    {
      get
      {
        return extensiontextBox.Text;
      }
    }
    public void Saveextension(string strvalue)
    {
      extensiontextBox.Text = strvalue;
    }

    //==========================================================
    //エンコードオプション（get/set）

    public string Openencparam
    {
      get
      {
        return manualEncodeBox.Text;
      }
    }
    public void Saveencparam(string strvalue)
    {
      manualEncodeBox.Text = strvalue;
    }

    //==========================================================
    //x264 opts（get/set）

    public string Openx264opts
    {
      get
      {
        return x264optsBox.Text;
      }
    }
    public void Savex264opts(string strvalue)
    {
      x264optsBox.Text = strvalue;
    }

    //==========================================================
    //ini保存の方法は>>http://www.atmarkit.co.jp/fdotnet/dotnettips/805xmlwriter/xmlwriter.html
    private void SaveSettings()
    {
      // The settings folder is created on demand so XmlWriter.Create below can create the file;
      // Directory.CreateDirectory would not fail if it already existed.
      if (!Directory.Exists(Application.StartupPath + @"\settings"))
      {
        DirectoryInfo di = Directory.CreateDirectory(Application.StartupPath + @"\settings");
      }
      // The whole file is rewritten on every call, so any element not written below disappears
      // from it. None of the element names LoadSettings reads are written here; those values come
      // from the file passed to LoadSettings.
      string strpath = Application.StartupPath + @"\settings\shanaapp.xml";
      XmlWriterSettings xmlWS = new XmlWriterSettings();
      xmlWS.Indent = true;
      // Elements are grouped under the AppSettings root, and nested groups such as MainLocation
      // give the paths that SaveMainLocation and HandleFormClosing later address.
      using (XmlWriter XmlWR = XmlWriter.Create(strpath, xmlWS))
      {
        XmlWR.WriteStartDocument();
        XmlWR.WriteComment("ZenroDor");
        XmlWR.WriteStartElement("AppSettings");


        //folder path
        XmlWR.WriteElementString("folderpath", EncodeFolderBox.Text);
        XmlWR.WriteElementString("folderpath2", FileAddFolderBox.Text);

        XmlWR.WriteStartElement("Skin");
        XmlWR.WriteElementString("skinchange", Convert.ToString(skinchange));
        // Many writes sit in their own empty catch, so a conversion that throws is skipped without
        // a message and the remaining writes are still attempted.
        try { XmlWR.WriteElementString("SkinColorBack", Convert.ToString(SkinColorBack.ToArgb())); } catch { }
        try { XmlWR.WriteElementString("SkinColorFont", Convert.ToString(SkinColorFont.ToArgb())); } catch { }
        try { XmlWR.WriteElementString("SkinColorBorder", Convert.ToString(SkinColorBorder.ToArgb()));} catch { }
        XmlWR.WriteEndElement();

        // Colours above are stored as signed ARGB integers; flags and checked states here are
        // stored as the strings "True" or "False".
        try { XmlWR.WriteElementString("noticeshow", Convert.ToString(NoticeShown)); } catch { }

        try { XmlWR.WriteElementString("presetpv", Convert.ToString(PresetPv)); } catch { }

        try { XmlWR.WriteElementString("alwayssaveToolStripMenuItem", Convert.ToString(AlwaysSaveOption.Checked)); } catch { }
        try { XmlWR.WriteElementString("encsingleCheckBox", Convert.ToString(SingleOption.Checked)); } catch { }
        try { XmlWR.WriteElementString("encindividualCheckBox", Convert.ToString(IndividualOption.Checked)); } catch { }
        try { XmlWR.WriteElementString("encconcatenateCheckBox", Convert.ToString(ConcatenateOption.Checked)); } catch { }
        try { XmlWR.WriteElementString("enclogopenToolStripMenuItem", Convert.ToString(OpenLogOption.Checked)); } catch { }

        XmlWR.WriteStartElement("ProcessPriority");
        try { XmlWR.WriteElementString("PHighToolStripMenuItem", Convert.ToString(PriorityHighItem.Checked)); } catch { }
        try { XmlWR.WriteElementString("PAboveNormalToolStripMenuItem", Convert.ToString(PriorityAboveNormalItem.Checked)); } catch { }
        try { XmlWR.WriteElementString("PNormalToolStripMenuItem", Convert.ToString(PriorityNormalItem.Checked)); } catch { }
        try { XmlWR.WriteElementString("PBelowNormalToolStripMenuItem", Convert.ToString(PriorityBelowNormalItem.Checked)); } catch { }
        try { XmlWR.WriteElementString("PIdleToolStripMenuItem", Convert.ToString(PriorityIdleItem.Checked)); } catch { }
        XmlWR.WriteEndElement();

        XmlWR.WriteStartElement("Decoder");
        XmlWR.WriteElementString("DecDefault", dec_def);
        XmlWR.WriteElementString("DecMPEG2", dec_mpeg2);
        XmlWR.WriteElementString("DecVC1", dec_vc1);
        XmlWR.WriteElementString("DecVP9", dec_vp9);
        XmlWR.WriteElementString("DecH264", dec_h264);
        XmlWR.WriteElementString("DecHEVC", dec_hevc);
        XmlWR.WriteElementString("DecAV1", dec_av1);
        XmlWR.WriteEndElement();

        XmlWR.WriteStartElement("MultiThread");
        XmlWR.WriteElementString("DecMTVal", decmt);
        XmlWR.WriteElementString("EncMTVal", encmt);
        XmlWR.WriteElementString("FileAddMTVal", fileaddmt);
        XmlWR.WriteElementString("MultiEncMTVal", multiencmt);
        XmlWR.WriteEndElement();

        XmlWR.WriteElementString("PresetLabel", PresetLinkLabel.Text);
        try { XmlWR.WriteElementString("IsUserPreset", Convert.ToString(IsUserPreset)); } catch { }
        try { XmlWR.WriteElementString("logsaveToolStripMenuItem", Convert.ToString(SaveLogOption.Checked)); } catch { }

        XmlWR.WriteStartElement("FileExist");
        try { XmlWR.WriteElementString("encoverwToolStripMenuItem", Convert.ToString(OverwriteOption.Checked)); } catch { }
        try { XmlWR.WriteElementString("encnumbToolStripMenuItem", Convert.ToString(NumberedNamingOption.Checked)); } catch { }
        try { XmlWR.WriteElementString("encnoneToolStripMenuItem", Convert.ToString(NoNamingOption.Checked)); } catch { }
        XmlWR.WriteEndElement();

        XmlWR.WriteStartElement("DisplayAndSleep");
        try { XmlWR.WriteElementString("PreventSleepToolStripMenuItem", Convert.ToString(PreventSleepOption.Checked)); } catch { }
        try { XmlWR.WriteElementString("PreventSleepAndTurnOffDisplayToolStripMenuItem", Convert.ToString(PreventSleepAndTurnOffDisplayItem.Checked)); } catch { }
        try { XmlWR.WriteElementString("DisablePreventionToolStripMenuItem", Convert.ToString(DisablePreventionItem.Checked)); } catch { }
        XmlWR.WriteEndElement();

        try { XmlWR.WriteElementString("trayToolStripMenuItem", Convert.ToString(TrayIconOption.Checked)); } catch { }
        try { XmlWR.WriteElementString("listIconToolStripMenuItem", Convert.ToString(ListIconItem.Checked)); } catch { }

        // The UI culture name, for example "ja-JP", records which language the interface is
        // showing.
        XmlWR.WriteElementString("CurrentUICultureName", System.Threading.Thread.CurrentThread.CurrentUICulture.Name);

        try { XmlWR.WriteElementString("segment_cropdetect", Convert.ToString(segment_cropdetect)); } catch { }
        XmlWR.WriteElementString("SDL_volume", SDL_volume);
        XmlWR.WriteElementString("SDL_volume2", SDL_volume2);
        try { XmlWR.WriteElementString("shanaffplay_help", Convert.ToString(shanaffplay_help)); } catch { }

        XmlWR.WriteElementString("FFARCH", FFARCH);

        XmlWR.WriteElementString("SkinStartButtonToolStripMenuItem", Convert.ToString(SkinStartButtonItem.Checked));
        XmlWR.WriteElementString("SkinColorAlpha", SkinColorAlpha.ToString());
        XmlWR.WriteElementString("SkinTitleBarTopPadding", SkinTitleBarTopPadding.ToString());
        XmlWR.WriteElementString("OpacityValue", OpacityValue.ToString());
        XmlWR.WriteElementString("InActiveValue", InActiveValue.ToString());

        XmlWR.WriteElementString("gpu_list_index", gpu_list_index.ToString());

        XmlWR.WriteStartElement("MainLocation");
        XmlWR.WriteElementString("mainXVal", LastLocationX.ToString());
        XmlWR.WriteElementString("mainYVal", LastLocationY.ToString());
        XmlWR.WriteElementString("mainWidthVal", MainWidth.ToString());
        XmlWR.WriteElementString("mainHeightVal", MainHeight.ToString());
        XmlWR.WriteEndElement();

        XmlWR.WriteStartElement("EncodingFrm");
        XmlWR.WriteElementString("encodingFrmWidthVal", encodingFrmWidthVal.ToString());
        XmlWR.WriteElementString("encodingFrmHeightVal", encodingFrmHeightVal.ToString());
        XmlWR.WriteEndElement();

        XmlWR.WriteStartElement("WebView2");
        XmlWR.WriteElementString("WVFrmWidthVal", WVFrmWidthVal.ToString());
        XmlWR.WriteElementString("WVFrmHeightVal", WVFrmHeightVal.ToString());
        XmlWR.WriteElementString("WVFrmX", WVFrmX.ToString());
        XmlWR.WriteElementString("WVFrmY", WVFrmY.ToString());
        XmlWR.WriteEndElement();

        try { XmlWR.WriteElementString("ofoldercheckBox", Convert.ToString(OpenFolderOption.Checked)); } catch { }

        XmlWR.WriteStartElement("AfterEncoding");
        try { XmlWR.WriteElementString("sleepcheckBox", Convert.ToString(SleepOption.Checked)); } catch { }
        try { XmlWR.WriteElementString("shutdowncheckBox", Convert.ToString(ShutdownOption.Checked)); } catch { }
        try { XmlWR.WriteElementString("aexitToolStripMenuItem", Convert.ToString(AutoExitItem.Checked)); } catch { }
        try { XmlWR.WriteElementString("abellToolStripMenuItem", Convert.ToString(BellItem.Checked)); } catch { }
        XmlWR.WriteElementString("bellFilePath", BellFilePath);
        XmlWR.WriteEndElement();

        try { XmlWR.WriteElementString("splitterDistance", Convert.ToString(SplitDistance)); } catch { }

        // The font goes through its TypeConverter in invariant form, so the saved string does not
        // depend on the current culture's number or list separators.
        try { string convtext = TypeDescriptor.GetConverter(typeof(Font)).ConvertToInvariantString(setUIFont);
              XmlWR.WriteElementString("setUIFont", convtext); } catch { }

        try { XmlWR.WriteElementString("RenderSubtitleAttachedFontsToolStripMenuItem", Convert.ToString(RenderSubtitleFontsItem.Checked)); } catch { }
        try { XmlWR.WriteElementString("UseKeyFrameNavigationToolStripMenuItem", Convert.ToString(KeyFrameNavigationItem.Checked)); } catch { }
        try { XmlWR.WriteElementString("setDarkMode", Convert.ToString(setDarkMode)); } catch { }
        try { XmlWR.WriteElementString("DR_SDLRendererToolStripMenuItem", Convert.ToString(SdlRendererItem.Checked)); } catch { }
        try { XmlWR.WriteElementString("DR_VulkanRendererToolStripMenuItem", Convert.ToString(VulkanRendererItem.Checked)); } catch { }
        try { XmlWR.WriteElementString("HDRYCgCo_SDLRendererToolStripMenuItem", Convert.ToString(HdrSdlRendererItem.Checked)); } catch { }
        try { XmlWR.WriteElementString("HDRYCgCo_VulkanRendererToolStripMenuItem", Convert.ToString(HdrVulkanRendererItem.Checked)); } catch { }
        try { XmlWR.WriteElementString("PreviewSDLRendererOnlyToolStripMenuItem", Convert.ToString(PreviewSdlOnlyItem.Checked)); } catch { }

        // Closes the AppSettings root, which every grouping element above sits inside.
        XmlWR.WriteEndElement();
        XmlWR.WriteEndDocument();
        XmlWR.Flush();
      }
    }

    //==========================================================
    private void SaveMainLocation()
    {
      // Each node is updated in its own try, so a failure on one coordinate does not stop the
      // others.
      try { RapidNodeChanger("/AppSettings/MainLocation/mainXVal", LastLocationX.ToString()); } catch { }
      try { RapidNodeChanger("/AppSettings/MainLocation/mainYVal", LastLocationY.ToString()); } catch { }
      try { RapidNodeChanger("/AppSettings/MainLocation/mainWidthVal", MainWidth.ToString()); } catch { }
      try { RapidNodeChanger("/AppSettings/MainLocation/mainHeightVal", MainHeight.ToString()); } catch { }
    }

    //==========================================================
    private void HandleFormClosing(object sender, FormClosingEventArgs e)
    {
      // With the tray icon visible, closing only hides the main form and every open EncodingFrm,
      // then cancels, unless ForceExit asks for a real exit.
      if (trayIcon.Visible && !ForceExit) //トレイアイコン表示中
      {
        //トレイに格納
        this.Hide();
        try { foreach (EncodingFrm fm in Application.OpenForms.OfType<EncodingFrm>()) { fm.Hide(); } } catch { }
        e.Cancel = true;
        return;
      }
      // ForceExit is cleared as soon as a real close is under way, so a later close goes back to
      // the tray.
      ForceExit = false;

      if (isEncoding)    //強制終了
      {
        // Answering Yes sets exit_confirm, starts the total force-stop worker unless it is already
        // busy, and lets the close continue. Answering No cancels the close and leaves the encode
        // running.
        if (MessageBox.Show(Garbetia.main_enc_forcestop_exit, Garbetia.main_notice, MessageBoxButtons.YesNo) == DialogResult.Yes) { exit_confirm = true; if (!TotalforcestopBW.IsBusy) TotalforcestopBW.RunWorkerAsync(); }
        else
        {
          e.Cancel = true;
          return;
        }
      }

      // shutdownsign chooses the branch. When set, the parameters are reloaded from ffmpegparam
      // and the flag is cleared. Then either the preset is restored (not a user preset) or the
      // parameter file is copied to shanaparam.xml (a user preset).
      if (shutdownsign == true)
      {
        loadSettings_ffmpeg(ffmpegparam);
        shutdownsign = false;
        if (!IsUserPreset)
          RestorePreset(); //パラメータ復旧
        else
          BackupParamFile();    //最終パラメータ復旧
      }
      else
      {
        // Without shutdownsign, the current parameters are passed to UserPreset with ffmpegparam
        // before closing.
        UserPreset(ffmpegparam, true);

        // skipclosing is consumed once: it is cleared and this close is cancelled, so the next
        // close attempt proceeds.
        if (skipclosing == true)
        {
          skipclosing = false;
          e.Cancel = true;
          return;
        }
      }

      //tmp file削除
      int i = 0;
      // Each entry in uniqueItemsListBox is treated as a file path and deleted if it exists; a
      // failed delete shows its message and the loop moves on to the next entry.
      while (uniqueItemsListBox.Items.Count > i)
      {
        string filepath = uniqueItemsListBox.Items[i].ToString();
        try
        {
          if (File.Exists(filepath)) File.Delete(filepath);
        }
        catch (Exception e2) { DialogResult dres = MessageBox.Show(e2.Message, Garbetia.main_notice); }
        i++;
      }

      RefreshLayout();

      // Window sizes and folder paths are written node by node after RefreshLayout, and each
      // write's failure is ignored.
      try { RapidNodeChanger("/AppSettings/EncodingFrm/encodingFrmWidthVal", encodingFrmWidthVal.ToString()); } catch { }
      try { RapidNodeChanger("/AppSettings/EncodingFrm/encodingFrmHeightVal", encodingFrmHeightVal.ToString()); } catch { }
      try { RapidNodeChanger("/AppSettings/WebView2/WVFrmWidthVal", WVFrmWidthVal.ToString()); } catch { }
      try { RapidNodeChanger("/AppSettings/WebView2/WVFrmHeightVal", WVFrmHeightVal.ToString()); } catch { }
      try { RapidNodeChanger("/AppSettings/WebView2/WVFrmX", WVFrmX.ToString()); } catch { }
      try { RapidNodeChanger("/AppSettings/WebView2/WVFrmY", WVFrmY.ToString()); } catch { }

      //folder path
      try { RapidNodeChanger("/AppSettings/folderpath", EncodeFolderBox.Text); } catch { }
      try { RapidNodeChanger("/AppSettings/folderpath2", FileAddFolderBox.Text); } catch { }
    }
    //==========================================================
    private void BackupParamFile()
    {
      try
      {
        // Copies the current parameter file to shanaparam.xml, overwriting any earlier copy. A
        // missing source is skipped and copy errors are swallowed.
        if (File.Exists(Application.StartupPath + @"\settings\" + ffmpegparam))
        {
          File.Copy(Application.StartupPath + @"\settings\" + ffmpegparam, Application.StartupPath + @"\settings\shanaparam.xml", true);
        }
      }
      catch { }
    }

    //==========================================================
    //オプション値の取得
    private void ParseOptionValue(string optname, ref string optvalue, string paramtext)
    {
      // Scans a command-line style string for one option and writes its value into optvalue only
      // when found; otherwise optvalue keeps whatever the caller passed in.
      try
      {
        if (optname != "")
        {
          // Splitting on " -" leaves each option's name at the start of its segment. "-i in -crf
          // 23" gives "-i in" and "crf 23"; the first segment keeps its leading dash, so it
          // matches only an optname that includes that dash.
          foreach (string part in paramtext.Split(new string[] { " -" }, StringSplitOptions.None))
          {
            // The name must be followed by a space, so optname "crf" does not match a segment
            // "crfmax 5".
            if (part.Length > optname.Length)
            {
              if (part.Substring(0, optname.Length) == optname)
              {
                if (part.Substring(optname.Length, 1) == " ")
                {
                  string trimmed = part.Trim();
                  string[] words = part.Split(new char[] { ' ' });
                  // The first word and one space are removed from the trimmed segment, so "crf 23"
                  // yields "23", and "crf 23 extra" yields "23 extra".
                  string value = trimmed.Replace(words[0] + " ", "");
                  // A segment like "crf  " trims to "crf", which has no "crf " to remove, so the
                  // value equals optname and is ignored. When several segments match, the last one
                  // wins.
                  if (optname != value)
                  {
                    optvalue = value;
                  }
                }
              }
            }
          }
        }
      }
      catch { }
    }
  }
}
