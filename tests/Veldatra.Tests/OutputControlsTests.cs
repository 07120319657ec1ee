/*
 * Exercises the main window's live output controls end to end. WithTwoScheduledSongs builds the
 * setup each test needs: a new database, two songs entered through the editor by NewSong, both
 * scheduled by double-clicking them in the song list, the first previewed and the show started.
 * Its finally removes those schedule rows, saves the schedule, closes the live window and deletes
 * the database. Tests then click or call private handlers on the main window and read the live
 * screen back: LiveText for slide text by role, Drawn for a sampled picture of what is painted,
 * and the clock, alert and reference flags. Timing checks poll with WaitFor, and WaitFor with an
 * always-false condition serves as a plain pause.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Veldatra.Tests.TestHelpers;

namespace Veldatra.Tests
{
    /// <summary>
    /// The live output controls of the main window, from the window as Program.Main makes it,
    /// with two songs made in the editor, both in the schedule, and the live window running.
    /// </summary>
    [Collection("App")]
    public class OutputControlsTests
    {
        public OutputControlsTests(AppFixture app)
        {
        }


        static string LiveText(FrmLiveShow live, string role = "Region1")
        {
            // Takes the first text with the given role; the result is null when the slide has
            // none, such as after the slide is cleared.
            ScreenText text = live.Screen.SlideTexts.FirstOrDefault(t => t.Role == role);
            return text == null ? null : text.Text;
        }

        /// <summary>
        /// Two songs ("Amazing Grace" with a chord line and InRotateGap seconds per slide, or its
        /// three sections' start times InTimings, then "Be Thou My Vision") made with New in a new
        /// database, put in the schedule, the first previewed, and the show started; the steps get
        /// the main and live windows.
        /// </summary>
        static void WithTwoScheduledSongs(Action<FrmMain, FrmLiveShow> steps, int InRotateGap = 0, string[] InTimings = null)
        {
            // The returned name is used to select the database and to delete it in finally.
            string database = CommonMethods.ItemsAdminDatabase.CreateNewItemsDatabase("Output Songs");
            MainWindow.With(main =>
            {
                FrmLiveShow live = Field<FrmLiveShow>(main, "LiveShow");
                ListView schedule = Field<ListView>(main, "WorshipListItems");
                try
                {
                    using (new MessageBoxes())
                    {
                        ComboBox databases = Field<ComboBox>(main, "ItemsDatabaseList");
                        databases.SelectedIndex = databases.FindStringExact(database);
                        ListView songs = Field<ListView>(main, "ItemsList");
                        // Three sections, "[1]", "[chorus]" and "[2]", give three slides. The
                        // second line of section 1 is a chord line, which only shows when
                        // notations are on.
                        NewSong(main, "Amazing Grace", "[1]\r\nG         D»\r\nAmazing grace\r\n[chorus]\r\nMy chains are gone\r\n[2]\r\nTwas grace", InRotateGap, InTimings);
                        NewSong(main, "Be Thou My Vision", "[1]\r\nBe thou my vision\r\n[2]\r\nRiches I heed not", 0, null);
                        // Waits up to five seconds for both new songs to appear in the list.
                        Assert.True(WaitFor(() => songs.Items.Count == 2, 5000));
                        // Sorted by title so Amazing Grace is scheduled first; each double-click
                        // schedules the one song selected.
                        foreach (ListViewItem song in songs.Items.Cast<ListViewItem>().OrderBy(s => s.Text).ToList())
                        {
                            songs.SelectedItems.Clear();
                            song.Selected = true;
                            Call(main, "ItemsList_DoubleClick", songs, EventArgs.Empty);
                        }
                        schedule.SelectedItems.Clear();
                        // Selecting the schedule row is what puts the item into preview.
                        schedule.Items.Cast<ListViewItem>().First(r => r.Text == "Amazing Grace").Selected = true;
                        Assert.Equal("Amazing Grace", CommonValues.PreviewItem.Title);
                        Click(main, "Menu_StartShow");
                        Assert.True(live.Visible && CommonValues.LiveScreenRunning);
                        steps(main, live);
                    }
                }
                finally
                {
                    // Removes only the rows for these two songs, found by "|title|" in column 1,
                    // the same key form as the "D" + file + "|title|" merge keys. The schedule is
                    // then saved so later runs do not find them.
                    foreach (ListViewItem row in schedule.Items.Cast<ListViewItem>().Where(r => r.SubItems[1].Text.Contains("|Amazing Grace|") || r.SubItems[1].Text.Contains("|Be Thou My Vision|")).ToList()) { row.Remove(); }
                    Call(main, "SaveSchedule");
                    live.Hide();
                    live.Dispose();
                    CommonMethods.ItemsAdminDatabase.DeleteOneItemsDatabase(database, true);
                }
            });
        }

        static void NewSong(FrmMain main, string title, string text, int rotateGap, string[] timings)
        {
            Click(main, "Main_New");
            // Single fails if New opened no editor or if another one is still open.
            FrmEditItem editor = Application.OpenForms.OfType<FrmEditItem>().Single();
            Field<TextBox>(editor, "tbTitle").Text = title;
            ItemLyricsEditor lyrics = Field<ItemLyricsEditor>(editor, "lyricsEditor");
            lyrics.Region1Text = text;
            if (rotateGap > 0)
            {
                // Rotate Style tab: every slide shown rotateGap seconds
                Field<RadioButton>(lyrics, "Rotate_Equal").Checked = true;
                Field<NumericUpDown>(lyrics, "Rotate_SlidesGapUpDown").Value = rotateGap;
            }
            if (timings != null)
            {
                // Rotate Style tab: the start time of each section
                Field<RadioButton>(lyrics, "Rotate_Multiple").Checked = true;
                DataGridView sections = Field<DataGridView>(lyrics, "RotateGrid");
                // Row i of the grid is section i, and column 1 takes that section's start time.
                for (int i = 0; i < timings.Length; i++) { sections.Rows[i].Cells[1].Value = timings[i]; }
            }
            // Saving through the menu handler stores the song and closes the editor.
            Call(editor, "Menu_SaveExit_Click", null, EventArgs.Empty);
        }

        [Fact]
        public void GoLiveWithPreviewSendsThePreviewLiveAndPreviewsTheNextItem()
        {
            WithTwoScheduledSongs((main, live) =>
            {
                Click(main, "Menu_GoLiveWithPreview");
                // Go Live sends the previewed song out, with its first slide text in Region1, and
                // the preview moves on to the next scheduled item.
                Assert.Equal("Amazing Grace", CommonValues.OutputItem.Title);
                Assert.Equal("Amazing grace", LiveText(live));
                Assert.Equal("Be Thou My Vision", CommonValues.PreviewItem.Title);
            });
        }

        [Fact]
        public void RefreshOutputDrawsTheLiveItemAgain()
        {
            WithTwoScheduledSongs((main, live) =>
            {
                Click(main, "toolStripButtonPreviewToOutput");
                Assert.Equal("Amazing grace", LiveText(live));
                // the live screen has lost its slide
                live.Screen.SetSlide(new List<ScreenText>(), null, CommonEnums.ImageMode.BestFit, 600, 0);
                Assert.Null(LiveText(live));
                Click(main, "Menu_RefreshOutput");
                Assert.Equal("Amazing grace", LiveText(live));
            });
        }

        [Fact]
        public void ClockChosenOnTheClockTabShowsLiveAndIsKeptWhenOptionsCloses()
        {
            WithTwoScheduledSongs((main, live) =>
            {
                Click(main, "toolStripButtonPreviewToOutput");
                Field<RadioButton>(main, "rbTime1").Checked = true;
                // Choosing the first clock option puts the clock on the live screen at once.
                Assert.True(live.Screen.ClockLive);
                Field<RadioButton>(main, "rbClockCountdown2").Checked = true;
                DateTimePicker at = Field<DateTimePicker>(main, "dateTimeCountdown2");
                // Countdown 2 is aimed at 23:45 today, and the check later expects the same time
                // of day.
                at.Value = DateTime.Today.AddHours(23).AddMinutes(45);

                // Settings opens Options on its Clock tab; OK keeps the choice made on the main window
                Field<Button>(main, "buttonClockSettings").PerformClick();
                FrmSettings options = Application.OpenForms.OfType<FrmSettings>().Single(f => f.Visible);
                Assert.Equal("tabPageClock", Field<TabControl>(options, "tabControl1").SelectedTab.Name);
                // OK is run through its handler. The wait then lasts until the apply request is
                // handled and the window has hidden, followed by a further 600 ms pause for any
                // follow-up.
                Call(options, "BtnOK_Click", null, EventArgs.Empty);
                Assert.True(WaitFor(() => !CommonValues.generalSettingsApplyRequested && !options.Visible, 5000));
                WaitFor(() => false, 600);
                Assert.True(Field<RadioButton>(main, "rbTime1").Checked);
                Assert.True(Field<RadioButton>(main, "rbClockCountdown2").Checked);
                Assert.Equal(new TimeSpan(23, 45, 0), at.Value.TimeOfDay);
                Assert.True(live.Screen.ClockLive);

                // not on the live screens, then no clock at all
                Field<CheckBox>(main, "checkBoxClockShowOnLiveScreens").Checked = false;
                // Unticking the live-screens box takes the clock off, and so does choosing rbTime0
                // with the box ticked.
                Assert.False(live.Screen.ClockLive);
                Field<CheckBox>(main, "checkBoxClockShowOnLiveScreens").Checked = true;
                Field<RadioButton>(main, "rbTime0").Checked = true;
                Assert.False(live.Screen.ClockLive);
            });
        }

        [Fact]
        public void SongGivenASlideGapInItsEditorRotatesLive()
        {
            WithTwoScheduledSongs((main, live) =>
            {
                // Auto-rotate is on before the item goes out, so it rotates with the 2-second gap
                // passed below and RotateStyle 1.
                Field<CheckBox>(main, "checkBoxRotateEnableAutoRotate").Checked = true;
                Click(main, "toolStripButtonPreviewToOutput");
                Assert.Equal(1, CommonValues.LiveItem.RotateStyle);
                Assert.Equal(2, CommonValues.LiveItem.RotateGap);
                Assert.Equal("Amazing grace", LiveText(live));
                Assert.True(WaitFor(() => LiveText(live) == "My chains are gone", 4000));
                // CurSlide counts from 1, so the chorus, the second section, is slide 2.
                Assert.Equal(2, CommonValues.OutputItem.CurSlide);
            }, 2);
        }

        [Fact]
        public void SongWithTimedSectionsShowsEachSectionAtItsStartTime()
        {
            WithTwoScheduledSongs((main, live) =>
            {
                Field<CheckBox>(main, "checkBoxRotateEnableAutoRotate").Checked = true;
                Click(main, "toolStripButtonPreviewToOutput");
                DateTime start = DateTime.Now;
                Assert.Equal("Amazing grace", LiveText(live));
                Assert.True(WaitFor(() => LiveText(live) == "My chains are gone", 4000));
                // With start times 0:00, 0:02 and 0:07, the chorus should appear at about 2 s,
                // checked in 1.5 to 3, and the last section at about 7 s, checked in 6.5 to 8.
                Assert.InRange((DateTime.Now - start).TotalSeconds, 1.5, 3);
                Assert.True(WaitFor(() => LiveText(live) == "Twas grace", 7000));
                Assert.InRange((DateTime.Now - start).TotalSeconds, 6.5, 8);
                Assert.Equal(3, CommonValues.OutputItem.CurSlide);
            }, 0, new[] { "0:00", "0:02", "0:07" });
        }

        [Fact]
        public void ShowNotationsRedrawsThePreviewAtOnce()
        {
            WithTwoScheduledSongs((main, live) =>
            {
                // The box at index 1 is the one whose text is checked for the chord line and
                // lyrics.
                RichTextBox first = Field<RichTextBox[]>(main, "Lyrics_PreviewRichTextBoxes")[1];
                ToolStripMenuItem notations = Field<ToolStripMenuItem>(main, "Menu_PreviewNotations");
                // Turns notations on first if needed, so the next click turns them off whatever
                // the saved option was.
                if (!notations.Checked)
                {
                    notations.PerformClick();
                }
                Assert.Contains("G         D", first.Text);
                notations.PerformClick();
                Assert.False(CommonValues.PreviewArea_ShowNotations);
                Assert.DoesNotContain("G         D", first.Text);
                Assert.Contains("Amazing grace", first.Text);
                notations.PerformClick();
                Assert.Contains("G         D", first.Text);
            });
        }

        static void Choose(FrmMain main, string dropDown, string item)
        {
            // DropDownItems looks the item up by its Name, and PerformClick runs its handler.
            Field<ToolStripDropDownButton>(main, dropDown).DropDownItems[item].PerformClick();
        }

        [Fact]
        public void ItemFormatDropDownsChangeTheLiveItemsOwnFormat()
        {
            WithTwoScheduledSongs((main, live) =>
            {
                Click(main, "toolStripButtonPreviewToOutput");
                CheckBox own = Field<CheckBox>(main, "Ind_checkBox");
                own.Checked = true;
                // Setting Checked does not raise Click, so the click handler is called directly to
                // switch to the item's own format.
                Call(main, "Ind_checkBox_Click", own, EventArgs.Empty);

                Choose(main, "Ind_R1Align", "Ind_R1AlignLeft");
                // Left alignment shows on screen as StringAlignment.Near for Region1; right
                // alignment for region 2 is stored as 3 and the left-right layout as 2.
                Assert.Equal(System.Drawing.StringAlignment.Near, live.Screen.SlideTexts.First(t => t.Role == "Region1").Align);
                Choose(main, "Ind_R2Align", "Ind_R2AlignRight");
                Assert.Equal(3, CommonValues.LiveItem.Format.FontHAlign2);
                Choose(main, "Ind_Layout", "Ind_LayoutLeftRight");
                Assert.Equal(2, CommonValues.LiveItem.Format.DisplayRegionsLayout);
                Choose(main, "Ind_ImageMode", "Ind_ImageTile");
                Assert.Equal(CommonEnums.ImageMode.Tile, CommonValues.LiveItem.Format.BackgroundPictureMode);

                ToolStripComboBox fonts = Field<ToolStripComboBox>(main, "Ind_Reg1FontsList");
                // Picks the last listed font that is not the current one, so the change is
                // visible.
                string font = fonts.Items.Cast<object>().Select(o => o.ToString()).Last(n => n != fonts.Text);
                fonts.SelectedIndex = fonts.Items.IndexOf(font);
                Assert.Equal(font, CommonValues.LiveItem.Format.FontName1);
                Field<ToolStripComboBox>(main, "Ind_TransItem").SelectedIndex = 3;
                Field<ToolStripComboBox>(main, "Ind_TransSlides").SelectedIndex = 5;
                Assert.Equal(3, CommonValues.LiveItem.Format.ShowItemTransition);
                Assert.Equal(5, CommonValues.LiveItem.Format.ShowSlideTransition);

                // the schedule row keeps the item's own format
                ListView schedule = Field<ListView>(main, "WorshipListItems");
                // The selected schedule row's column 2 keeps the same format string as the
                // previewed item.
                Assert.Equal(CommonValues.PreviewItem.Format.FormatString, schedule.SelectedItems[0].SubItems[2].Text);
            });
        }

        [Fact]
        public void ReferenceAlertButtonsSetTheStyleAndShowAndStopTheReference()
        {
            // Read before the setup, so the button's effect can be checked as a toggle.
            bool transparent = CommonValues.ReferenceAlertTransparent;
            WithTwoScheduledSongs((main, live) =>
            {
                Click(main, "toolStripButtonPreviewToOutput");
                Click(main, "Reference_Transparent");
                Assert.Equal(!transparent, CommonValues.ReferenceAlertTransparent);

                ToolStripButton startStop = Field<ToolStripButton>(main, "toolStripBtnRefAlertStartStop");
                startStop.PerformClick();
                // The reference line is live and the start/stop button shows as checked until it
                // is pressed again.
                Assert.True(live.Screen.RefStatus());
                Assert.True(startStop.Checked);
                startStop.PerformClick();
                Assert.False(live.Screen.RefStatus());
                Assert.False(startStop.Checked);
            });
        }

        /// <summary>The live screen as it is drawn now: every fourth pixel of every fourth row.</summary>
        static string Drawn(ImageTransitionControl screen)
        {
            // Draws the screen through its private DrawAll into a bitmap of the screen's size.
            // Sampling every fourth pixel in both directions gives, for an 800 by 600 screen, 200
            // × 150 = 30000 ARGB values in one string, used only for equality.
            using (var frame = new System.Drawing.Bitmap(screen.Width, screen.Height))
            {
                using (var g = System.Drawing.Graphics.FromImage(frame)) { Call(screen, "DrawAll", g); }
                var pixels = new System.Text.StringBuilder();
                for (int y = 0; y < frame.Height; y += 4) { for (int x = 0; x < frame.Width; x += 4) { pixels.Append(frame.GetPixel(x, y).ToArgb()); } }
                return pixels.ToString();
            }
        }

        static void SetButton(FrmMain main, string button, bool on)
        {
            // Clicks only when the state differs, so the button always ends in the requested
            // state.
            if (Field<ToolStripButton>(main, button).Checked != on) { Click(main, button); }
        }

        [Fact]
        public void ReferenceLineScrollsOrFlashesAsChosenAndElseStaysStill()
        {
            // Both styles are saved here and put back in finally.
            bool scroll = CommonValues.ReferenceAlertScroll, flash = CommonValues.ReferenceAlertFlash;
            WithTwoScheduledSongs((main, live) =>
            {
                Click(main, "toolStripButtonPreviewToOutput");
                // A pause before frames are sampled.
                WaitFor(() => false, 800);
                ToolStripButton startStop = Field<ToolStripButton>(main, "toolStripBtnRefAlertStartStop");
                try
                {
                    // Three styles in turn: scroll only, flash only, then neither.
                    foreach (var style in new[] { Tuple.Create(true, false), Tuple.Create(false, true), Tuple.Create(false, false) })
                    {
                        SetButton(main, "Reference_Scroll", style.Item1);
                        SetButton(main, "Reference_Flash", style.Item2);
                        startStop.PerformClick();
                        Assert.True(live.Screen.RefStatus());
                        var frames = new HashSet<string>();
                        // Ten samples 200 ms apart, about two seconds in all; the set keeps only
                        // distinct frames.
                        for (int i = 0; i < 10; i++) { frames.Add(Drawn(live.Screen)); WaitFor(() => false, 200); }
                        startStop.PerformClick();
                        // More than one distinct frame must appear exactly when scroll or flash is
                        // on, and the picture must not change when neither is.
                        Assert.Equal(style.Item1 || style.Item2, frames.Count > 1);
                    }
                }
                finally
                {
                    SetButton(main, "Reference_Scroll", scroll);
                    SetButton(main, "Reference_Flash", flash);
                }
            });
        }

        [Fact]
        public void MessagePadOpensFromTheOutputMenuAndStopAlertTakesTheAlertOff()
        {
            WithTwoScheduledSongs((main, live) =>
            {
                Click(main, "toolStripButtonPreviewToOutput");
                Click(main, "Menu_AlertWindow");
                FrmMessagePad pad = Application.OpenForms.OfType<FrmMessagePad>().Single(f => f.Visible);
                try
                {
                    // an empty prefix alert shows nothing
                    Field<TextBox>(pad, "textBoxPrefix").Text = "Parents:";
                    // A prefix is set but the alert text is left empty, and after a 600 ms pause
                    // no alert is live.
                    Field<ComboBox>(pad, "cbPrefixAlert").Text = "";
                    Field<Button>(pad, "btnPrefixShow").PerformClick();
                    WaitFor(() => false, 600);
                    Assert.False(live.Screen.AlertLive);

                    Field<ComboBox>(pad, "cbPrefixAlert").Text = "Child 42";
                    Field<Button>(pad, "btnPrefixShow").PerformClick();
                    // With text entered, the alert must come up within three seconds and show that
                    // text.
                    Assert.True(WaitFor(() => live.Screen.AlertLive, 3000));
                    Assert.Contains("Child 42", live.Screen.AlertText);

                    // Stop Alert on the main window's menu takes the alert off without going
                    // through the pad.
                    Click(main, "Menu_StopAlert");
                    Assert.True(WaitFor(() => !live.Screen.AlertLive, 3000));
                }
                finally
                {
                    // The pad is only hidden here, not closed.
                    pad.Hide();
                }
            });
        }
    }
}
