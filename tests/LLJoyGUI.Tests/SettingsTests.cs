/*
 * Tests how the settings class reads and writes its ini file, using a temporary user folder. Each
 * test runs inside App.Run with an App built with start: false. Reads go to the file on every
 * call, so a test can rewrite the file and query the same instance again. Writes change only the
 * lines they own. Missed text lookups are appended to an undefined-texts file.
 */
using System.IO;
using Xunit;

namespace LLJoyGUI.Tests
{
    /// <summary>
    /// The ini rules, through the program's own settings class LLJResource in a temporary user
    /// folder.
    /// </summary>
    public class SettingsTests
    {
        [Fact]
        public void MissingFileSectionOrKeyGivesTheDefault()
        {
            App.Run(() =>
            {
                using (var app = new App(start: false))
                {
                    var res = new LLJResource();
                    Assert.True(Directory.Exists(app.UserFolder));
                    Assert.False(File.Exists(app.IniPath));
                    // With no ini file at all, every getter returns its built-in default, and the
                    // import folder falls back to the program path.
                    AssertSize(res, 910, 710, false);
                    Assert.False(res.GetStartMinimize());
                    Assert.Equal("", res.GetLastProfile());
                    Assert.Equal(300, res.blinkSpan_);
                    Assert.Equal(System.Drawing.Color.Green, res.normalColor_);
                    Assert.Equal(Common.GetProgramPath(), res.GetLastImportFolder());

                    // Keys under any section other than LLJoy are ignored, so the defaults remain.
                    File.WriteAllText(app.IniPath, "[Other]\r\nWidth=1000\r\nStartMinimize=1\r\n");
                    // The same instance picks up the rewritten file, which shows that nothing is
                    // cached at construction.
                    AssertSize(res, 910, 710, false);
                    Assert.False(res.GetStartMinimize());

                    // Names are compared without case; a missing key keeps its default.
                    File.WriteAllText(app.IniPath, "[lljoy]\r\nwidth = 1000\r\nSTARTMINIMIZE=1\r\nBlinkSpan=250ms\r\n");
                    AssertSize(res, 1000, 710, false);
                    Assert.True(res.GetStartMinimize());
                    // The value "250ms" still yields 250, so a trailing unit after the number does
                    // not block the read.
                    Assert.Equal(250, res.blinkSpan_);
                }
            });
        }

        [Fact]
        public void AWriteKeepsTheOtherLinesAndReadsBack()
        {
            App.Run(() =>
            {
                using (var app = new App(start: false))
                {
                    var res = new LLJResource();
                    res.SetPlayProfileSound(true);
                    // Writing to a missing file creates it with the LLJoy section and only that
                    // key, using CRLF line ends.
                    Assert.Equal("[LLJoy]\r\nPlayProfileSound=1\r\n", File.ReadAllText(app.IniPath));

                    // The file is replaced with LF-only lines, a comment and three sections, to
                    // check that a later write preserves them.
                    File.WriteAllText(app.IniPath, "; settings\n[Other]\nWidth=1\n\n[LLJoy]\nHeight=500\nLanguage=English\n\n[Tail]\nB=2\n");
                    res.SetWindowSize(1000, 800, true);
                    res.SetLastProfile("Racing");
                    // Height is replaced where it stands. New keys are added after the last line
                    // of the LLJoy section, before its blank line. Every other line keeps its LF
                    // ending.
                    Assert.Equal("; settings\n[Other]\nWidth=1\n\n[LLJoy]\nHeight=800\nLanguage=English\nWidth=1000\nMaximized=1\nLastProfile=Racing\n\n[Tail]\nB=2\n",
                        File.ReadAllText(app.IniPath));
                    AssertSize(res, 1000, 800, true);
                    Assert.Equal("Racing", res.GetLastProfile());

                    // The settings are read by a new instance, as at the next start.
                    res.SetStartMinimize(true);
                    var next = new LLJResource();
                    Assert.True(next.GetStartMinimize());
                    AssertSize(next, 1000, 800, true);
                }
            });
        }

        [Fact]
        public void TextsComeFromTheirSectionAndMissesAreRecorded()
        {
            App.Run(() =>
            {
                using (var app = new App(start: false))
                {
                    var res = new LLJResource();
                    res.SetLanguageSection("Key", "Form.Label", "Message");
                    // Misses are recorded in this file under the data folder, beside the language
                    // files.
                    string undef = Path.Combine(app.Folder, "data", "LLJoy", "LLJoyUndef.rtx");

                    // Key names come from the keyboard file's [Key] section and have no fallback.
                    Assert.Equal("Esc", res.GetKey("1B"));
                    Assert.Equal("Enter", res.GetKey("0d"));
                    // An unknown key gives null, and, as the next line confirms, a key lookup
                    // never writes to the miss file.
                    Assert.Null(res.GetKey("FF"));
                    Assert.False(File.Exists(undef));

                    // A missing text gives its fallback (a label its own name) and is recorded.
                    Assert.Equal("Saved", res.GetMessage("Form.Saved", "Saved"));
                    Assert.Equal("Menu.File", res.GetLabel("Menu.File"));
                    // Misses are grouped by section, and each section is written in the order its
                    // first miss happened.
                    Assert.Equal("[Message]\r\nForm.Saved=Saved\r\n\r\n[Form.Label]\r\nMenu.File=Menu.File\r\n", File.ReadAllText(undef));
                    // Every '|' becomes CRLF, including a trailing one.
                    Assert.Equal("a\r\nb\r\n", res.TransformMessage("a|b|"));

                    // An unknown language has no texts: every lookup falls back.
                    File.WriteAllText(app.IniPath, "[LLJoy]\r\nLanguage=Klingon\r\n");
                    var other = new LLJResource();
                    other.SetLanguageSection("Key", "Form.Label", "Message");
                    Assert.Equal("Klingon", other.GetCurrentLanguage());
                    Assert.Equal("Fallback", other.GetLabel("Form.Anything", "Fallback"));
                    // Key names still resolve because the keyboard file does not depend on the
                    // chosen language.
                    Assert.Equal("Esc", other.GetKey("1B"));
                    // A language without texts is refused and the current language stays. A known
                    // one is accepted and becomes current.
                    Assert.False(other.ChangeLanguage("Klingon", "EN106"));
                    Assert.True(other.ChangeLanguage("English", "EN106"));
                    Assert.Equal("English", other.GetCurrentLanguage());
                }
            });
        }

        static void AssertSize(LLJResource res, int width, int height, bool maximized)
        {
            res.GetWindowSize(out int w, out int h, out bool m);
            // Comparing one tuple reports all three values together when the check fails.
            Assert.Equal((width, height, maximized), (w, h, m));
        }
    }
}
