/*
 * Holds the GUI's file locations, user settings and localized text. The constructor resolves the
 * program, local and user folders through Common.GetLLJPath and creates the folders. It seeds the
 * user INI and data files from the program folder when they are absent, then fixes the language
 * and keyboard files from the INI. Most getters and setters read or write one key of the LLJoy
 * section of the user INI on each call, so nothing is cached. Localized text needs
 * SetLanguageSection first; GetKey, GetLabel and GetMessage then look up the loaded sections and
 * record misses in the undefined-text file.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using System.IO;

namespace LLJoyGUI
{
  public class LLJResource
  {
    /// <summary>
    /// Each file name below starts with a backslash because it is appended straight onto a folder
    /// path, so the folders from GetLLJPath must have no trailing separator.
    /// </summary>
    private const string progName_ = "LLJoy.exe";
    private const string localDataName_ = @"\LLJoy.dat";
    private const string localLogName_ = @"\LLJoy.log";
    private const string userIniName_ = @"\LLJoy.ini";
    private const string userDataName_ = @"\LLJoyData.xml";
    private const string undefMsgName_ = @"\LLJoyUndef.rtx";
    private const string manualName_ = @"\LLJoyManual.pdf";

    public string progPath_ { get; }
    public string localDataPath_ { get; }
    public string localLogPath_ { get; }
    public string userDataPath_ { get; }
    public string userIniPath_ { get; }
    public string resourcePath_ { get; }
    public string keyboardPath_ { get; }
    public string undefMsgPath_ { get; }
    public string manualPath_ { get; }
    /// <summary>
    /// Section and key names in the user INI; the Def constants are what a read returns when the
    /// key is absent.
    /// </summary>
    private const string secLLJ_ = "LLJoy";
    private const string keyLang_ = "Language";
    private const string keyLangDef_ = "English";
    private const string keyKeyboard_ = "Keyboard";
    private const string keyKeyboardDef_ = "EN106";
    private const string extLang_ = ".rtx";
    private const string extKeyboard_ = ".kbd";
    private const string keyLastProfile_ = "LastProfile";
    private const string keyPlayProfileSound_ = "PlayProfileSound";
    private const string keyStartMinimize_ = "StartMinimize";
    private const string keyBlinkSpan_ = "BlinkSpan";
    private const int keyBlinkSpanDef_ = 300;
    private const string keyBlinkTimes_ = "BlinkTimes";
    private const int keyBlinkTimesDef_ = 3;
    private const string keyClearTimes_ = "ClearTimes";
    private const int keyClearTimesDef_ = 12;
    private const string keyEmptyForeColor_ = "EmptyForeColor";
    private const string keyEmptyBackColor_ = "EmptyBackColor";
    private const string keyBlinkForeColor_ = "BlinkForeColor";
    private const string keyNormalColor_ = "NormalColor";
    private const string keyWarningColor_ = "WarningColor";
    private const string keyErrorColor_ = "ErrorColor";
    private const string keyGestureEnable = "GestureEnable";
    private const int keyGestureEnableDef = 0;
    private const string keyWindowHeight_ = "Height";
    private const string keyWindowWidth_ = "Width";
    private const string keyWindowMaximized_ = "Maximized";
    private const int keyWindowHeightDef_ = 710;
    private const int keyWindowWidthDef_ = 910;
    private const string keyGetOutJoyner_ = "GetOutJoyner";
    private const string keyProfileSound_ = "ProfileSound";
    private const string keyStepUpSound_ = "StepUpSound";
    private const string keyClicksSound_ = "ClicksSound";
    private const string keyShiftSound_ = "ShiftSound";
    /// <summary>
    /// Default sound paths are this folder plus a file name, e.g. C:\Windows\Media and \notify.wav
    /// give C:\Windows\Media\notify.wav.
    /// </summary>
    private const string soundDefaultPath_ = @"C:\Windows\Media";
    private const string valueProfileSound_ = @"\notify.wav";
    private const string valueStepUpSound_ = @"\chimes.wav";
    private const string valueClicksSound_ = @"\ding.wav";
    private const string valueShiftSound_ = @"\chord.wav";
    private const string keyLastSoundFolder_ = "LastSoundFolder";
    private const string keyLastSoundFolderDef_ = @"C:\Windows\Media";

    private const string keyLastImportFolder_ = "LastImportFolder";
    private const string keyLastProcessFolder_ = "LastProcessFolder";

    /// <summary>
    /// Shares its key with GetLastProfile and SetLastProfile, so all three see the same value; an
    /// absent key reads as an empty string.
    /// </summary>
    public string lastProfile_
    {
      get { return Common.GetPrivateProfileString(secLLJ_, keyLastProfile_, "", userIniPath_); }
      set { Common.WritePrivateProfileString(secLLJ_, keyLastProfile_, value, userIniPath_); }
    }

    public int blinkSpan_ { get { return Common.GetPrivateProfileInt(secLLJ_, keyBlinkSpan_, keyBlinkSpanDef_, userIniPath_); } }
    public int blinkTimes_ { get { return Common.GetPrivateProfileInt(secLLJ_, keyBlinkTimes_, keyBlinkTimesDef_, userIniPath_); } }
    public int clearTimes_ { get { return Common.GetPrivateProfileInt(secLLJ_, keyClearTimes_, keyClearTimesDef_, userIniPath_); } }
    /// <summary>
    /// Each color is read and parsed again on every access with ColorTranslator.FromHtml, which
    /// accepts names such as Red or forms such as #FF0000, so a changed INI value shows up on the
    /// next access.
    /// </summary>
    public Color emptyForeColor_ { get { return ColorTranslator.FromHtml(Common.GetPrivateProfileString(secLLJ_, keyEmptyForeColor_, "Black", userIniPath_)); } }
    public Color emptyBackColor_ { get { return ColorTranslator.FromHtml(Common.GetPrivateProfileString(secLLJ_, keyEmptyBackColor_, "White", userIniPath_)); } }
    public Color blinkForeColor_ { get { return ColorTranslator.FromHtml(Common.GetPrivateProfileString(secLLJ_, keyBlinkForeColor_, "White", userIniPath_)); } }
    public Color errorColor_ { get { return ColorTranslator.FromHtml(Common.GetPrivateProfileString(secLLJ_, keyErrorColor_, "Red", userIniPath_)); } }
    public Color warningColor_ { get { return ColorTranslator.FromHtml(Common.GetPrivateProfileString(secLLJ_, keyWarningColor_, "Yellow", userIniPath_)); } }
    public Color normalColor_ { get { return ColorTranslator.FromHtml(Common.GetPrivateProfileString(secLLJ_, keyNormalColor_, "Green", userIniPath_)); } }

    // language erea
    public string language_ { get; } = keyLangDef_;
    /// <summary>
    /// Both initializers are overwritten in the constructor by the INI values; as get-only
    /// properties they stay fixed after that.
    /// </summary>
    public string keyboard_ { get; } = keyKeyboardDef_;

    /// <summary>
    /// Filled by GetLLJPath; it is also the folder scanned for language and keyboard files and the
    /// default import and process folder.
    /// </summary>
    private string progFolder_ = "";

    public LLJResource()
    {
      string localFolder = "";
      string userFolder = "";
      Common.GetLLJPath(ref progFolder_, ref localFolder, ref userFolder);
      localDataPath_ = localFolder + localDataName_;
      localLogPath_ = localFolder + localLogName_;
      userIniPath_ = userFolder + userIniName_;
      userDataPath_ = userFolder + userDataName_;
      undefMsgPath_ = localFolder + undefMsgName_;
      manualPath_ = progFolder_ + manualName_;

      // The folders must exist before the copies below and before anything writes the INI, log or
      // data files; CreateDirectory does nothing for a folder that already exists.
      Directory.CreateDirectory(userFolder);
      Directory.CreateDirectory(localFolder);
      Directory.CreateDirectory(userFolder);
      // Copies the shipped INI and data file only when the user has none, so existing user
      // settings are not overwritten; with neither file present, reads fall back to defaults.
      if (!File.Exists(userIniPath_) && File.Exists(progFolder_ + userIniName_))
        File.Copy(progFolder_ + userIniName_, userFolder + userIniName_);
      if (!File.Exists(userDataPath_) && File.Exists(progFolder_ + userDataName_))
        File.Copy(progFolder_ + userDataName_, userFolder + userDataName_);

      // Read after the copy so a seeded INI's language and keyboard apply on first run. With
      // nothing stored, resourcePath_ becomes the program folder plus \English.rtx and
      // keyboardPath_ the program folder plus \EN106.kbd.
      language_ = Common.GetPrivateProfileString(secLLJ_, keyLang_, keyLangDef_, userIniPath_);
      resourcePath_ = progFolder_ + @"\" + language_ + extLang_;
      keyboard_ = Common.GetPrivateProfileString(secLLJ_, keyKeyboard_, keyKeyboardDef_, userIniPath_);
      keyboardPath_ = progFolder_ + @"\" + keyboard_ + extKeyboard_;
    }

    public List<string> GetLanguageList()
    {
      // Keeps the text before the first dot of each *.rtx file in the program folder, so
      // English.rtx yields English and en.us.rtx would yield en.
      return (from l in Directory.GetFiles(progFolder_, "*.rtx") select Path.GetFileName(l).Split('.')[0]).ToList();
    }

    public List<string> GetKeyboardList()
    {
      return (from l in Directory.GetFiles(progFolder_, "*.kbd") select Path.GetFileName(l).Split('.')[0]).ToList();
    }

    /// <summary>
    /// Checks both names against the files present before writing either, so on false the INI is
    /// unchanged. It does not touch language_, keyboard_ or their paths, which are set only in the
    /// constructor, so a new choice takes effect in a later LLJResource.
    /// </summary>
    public bool ChangeLanguage(string language, string keyboard)
    {
      if (!GetLanguageList().Any(l => l == language))
        return false;
      if (!GetKeyboardList().Any(k => k == keyboard))
        return false;
      Common.WritePrivateProfileString(secLLJ_, keyLang_, language, userIniPath_);
      Common.WritePrivateProfileString(secLLJ_, keyKeyboard_, keyboard, userIniPath_);
      return true;
    }

    public string GetLanguage()
    {
      return Common.GetPrivateProfileString(secLLJ_, keyLang_, language_, userIniPath_);
    }

    // 言語セクションのセット
    private string key_;
    private string label_;
    private string message_;
    private Dictionary<string, string> keyDict_;
    private Dictionary<string, string> labelDict_;
    private Dictionary<string, string> messageDict_;
    /// <summary>
    /// Must run before any GetKey, GetLabel or GetMessage call, because until then the dictionaries
    /// are null and a lookup throws. Key text comes from the keyboard file, labels and messages
    /// from the language file, each from the named section. It always returns true.
    /// </summary>
    public bool SetLanguageSection(string key, string label, string message)
    {
      key_ = key;
      label_ = label;
      message_ = message;
      keyDict_ = Common.GetPrivateProfileSection(key_, keyboardPath_);
      labelDict_ = Common.GetPrivateProfileSection(label_, resourcePath_);
      messageDict_ = Common.GetPrivateProfileSection(message_, resourcePath_);

      return true;
    }

    // テキスト検索、 未登録なら追加
    private string GetText(Dictionary<string, string> dict, string section, string key, string text)
    {
      string res;
      // On a hit it returns the stored text. On a miss with a non-empty fallback, it writes the
      // fallback under the same section and key into the undefined-text file and returns it; the
      // dictionary is not updated, so each later miss writes again. On a miss with an empty
      // fallback it returns null, which TryGetValue leaves in res.
      if (!dict.TryGetValue(key, out res) && !text.IsEmpty())
      {
        Common.WritePrivateProfileString(section, key, text, undefMsgPath_);
        return text;
      }
      return res;
    }
    public string GetKey(string key, string text) { return GetText(keyDict_, key_, key, text); }
    public string GetLabel(string label, string text) { return GetText(labelDict_, label_, label, text); }
    public string GetMessage(string message, string text) { return GetText(messageDict_, message_, message, text); }
    // 文字情報が不要なケース
    public string GetKey(string key) { return GetText(keyDict_, key_, key, ""); }
    public string GetLabel(string label) { return GetText(labelDict_, label_, label, label); }
    public string GetMessage(string message) { return GetText(messageDict_, message_, message, message); }
    // コントロールのテキストを一発変換
    public void GetLabel<T>(T t) where T : Control
    {
      // The control's Name is the lookup key and its current Text the fallback; the null check
      // keeps Text as it is when the key is missing and Text is empty.
      string res = GetLabel(t.Name, t.Text);
      if (res != null) t.Text = res;
    }
    public void GetLabel<T>(T t, string name) where T : Control
    {
      // Looks up an explicit name in place of the control's Name, with the same fallback and null
      // handling.
      string res = GetLabel(name, t.Text);
      if (res != null) t.Text = res;
    }
    public void GetMessage<T>(T t) where T : Control
    {
      string res = GetMessage(t.Name, t.Text);
      if (res != null) t.Text = res;
    }
    // メッセージを改行文字に置換
    public string TransformMessage(string message)
    {
      // |で連結されたメッセージにする
      string res = "";
      string[] nm = message.Split('|');
      if (nm.Count() > 0)
      {
        foreach (var s in nm)
        {
          // Joins the pieces with CRLF: "A|B" gives "A\r\nB" and "A||B" gives "A\r\n\r\nB". The
          // separator is added only once res is non-empty, so leading empty pieces vanish: "|B"
          // gives "B".
          if (!res.IsEmpty()) res = res + "\r\n" + s;
          else res += s;
        }
      }
      return res;
    }

    public void SetWindowSize(int w, int h, bool maximized)
    {
      Common.WritePrivateProfileString(secLLJ_, keyWindowWidth_, w.ToString(), userIniPath_);
      Common.WritePrivateProfileString(secLLJ_, keyWindowHeight_, h.ToString(), userIniPath_);
      // Booleans are stored as 1 or 0; the matching getters treat any non-zero value as true and
      // an absent key as false.
      Common.WritePrivateProfileString(secLLJ_, keyWindowMaximized_, (maximized ? 1 : 0).ToString(), userIniPath_);
    }
    public void GetWindowSize(out int w, out int h, out bool maximized)
    {
      // Absent keys give a 910 by 710 window that is not maximized.
      w = Common.GetPrivateProfileInt(secLLJ_, keyWindowWidth_, keyWindowWidthDef_, userIniPath_);
      h = Common.GetPrivateProfileInt(secLLJ_, keyWindowHeight_, keyWindowHeightDef_, userIniPath_);
      maximized = Common.GetPrivateProfileInt(secLLJ_, keyWindowMaximized_, 0, userIniPath_) == 0 ? false : true;
    }
    public string GetLastProfile()
    {
      return Common.GetPrivateProfileString(secLLJ_, keyLastProfile_, "", userIniPath_);
    }
    public void SetLastProfile(string name)
    {
      Common.WritePrivateProfileString(secLLJ_, keyLastProfile_, name, userIniPath_);
    }
    public void SetPlayProfileSound(bool play)
    {
      Common.WritePrivateProfileString(secLLJ_, keyPlayProfileSound_, (play ? 1 : 0).ToString(), userIniPath_);
    }
    public bool GetPlayProfileSound()
    {
      return Common.GetPrivateProfileInt(secLLJ_, keyPlayProfileSound_, 0, userIniPath_) == 0 ? false : true;
    }
    public void SetStartMinimize(bool startMinimize)
    {
      Common.WritePrivateProfileString(secLLJ_, keyStartMinimize_, (startMinimize ? 1 : 0).ToString(), userIniPath_);
    }
    public bool GetStartMinimize()
    {
      return Common.GetPrivateProfileInt(secLLJ_, keyStartMinimize_, 0, userIniPath_) == 0 ? false : true;
    }
    public void SetGetOutJoyner(bool getOut)
    {
      Common.WritePrivateProfileString(secLLJ_, keyGetOutJoyner_, (getOut ? 1 : 0).ToString(), userIniPath_);
    }
    /// <summary>
    /// Reads the flag written by SetGetOutJoyner and inverts it: true when the key is absent or 0,
    /// false after SetGetOutJoyner(true).
    /// </summary>
    public bool GetComeHereJoyner()
    {
      return Common.GetPrivateProfileInt(secLLJ_, keyGetOutJoyner_, 0, userIniPath_) == 0;
    }
    public string GetCurrentKeyboard()
    {
      return Common.GetPrivateProfileString(secLLJ_, keyKeyboard_, keyKeyboardDef_, userIniPath_);
    }
    public string GetCurrentLanguage()
    {
      return Common.GetPrivateProfileString(secLLJ_, keyLang_, keyLangDef_, userIniPath_);
    }
    public bool GetGestureEnable()
    {
      return Common.GetPrivateProfileInt(secLLJ_, keyGestureEnable, keyGestureEnableDef, userIniPath_) == 0 ? false : true;
    }
    public string GetDefaultProfileSoundPath()
    {
      // Each sound getter reads its own INI key and falls back to the matching Windows Media file
      // named above.
      return Common.GetPrivateProfileString(secLLJ_, keyProfileSound_, soundDefaultPath_ + valueProfileSound_, userIniPath_);
    }
    public string GetDefaultStepUpSoundPath()
    {
      return Common.GetPrivateProfileString(secLLJ_, keyStepUpSound_, soundDefaultPath_ + valueStepUpSound_, userIniPath_);
    }
    public string GetDefaultClicksSoundPath()
    {
      return Common.GetPrivateProfileString(secLLJ_, keyClicksSound_, soundDefaultPath_ + valueClicksSound_, userIniPath_);
    }
    public string GetDefaultShiftSoundPath()
    {
      return Common.GetPrivateProfileString(secLLJ_, keyShiftSound_, soundDefaultPath_ + valueShiftSound_, userIniPath_);
    }
    public string GetManualPath() { return manualPath_; }
    public string GetLastSoundFolder()
    {
      return Common.GetPrivateProfileString(secLLJ_, keyLastSoundFolder_, keyLastSoundFolderDef_, userIniPath_);
    }
    public void SetLastSoundFolder(string folder)
    {
      Common.WritePrivateProfileString(secLLJ_, keyLastSoundFolder_, folder, userIniPath_);
    }
    public string GetLastImportFolder()
    {
      // Import and process folders fall back to the program folder when no value is stored.
      return Common.GetPrivateProfileString(secLLJ_, keyLastImportFolder_, progFolder_, userIniPath_);
    }
    public void SetLastImportFolder(string folder)
    {
      Common.WritePrivateProfileString(secLLJ_, keyLastImportFolder_, folder, userIniPath_);
    }
    public string GetLastProcessFolder()
    {
      return Common.GetPrivateProfileString(secLLJ_, keyLastProcessFolder_, progFolder_, userIniPath_);
    }
    public void SetLastProcessFolder(string folder)
    {
      Common.WritePrivateProfileString(secLLJ_, keyLastProcessFolder_, folder, userIniPath_);
    }
  }
}
