/*
 * Moves the main form between worship list items and between slides within an item, for either the
 * output item or the preview item. ItemKeyPressed and the Remote_ handlers feed into MoveToItem
 * and MoveSlide. Both branch on ItemSettings.OutputStyleScreen: output handlers load or step the
 * item, then call NotifyOutputs so other screens follow, while preview handlers change the list
 * selection or CurSlide and re-render through ImplementSlideMove. Output moves share state in
 * CommonValues: StartPresAt is the 1-based list position, OutputItem and LiveItem hold the current
 * item, and GapItemOption decides what happens past an item's end. It also copies schedule rows
 * into DocumentItems, removes and renumbers praise book rows, and runs a timer that flashes the
 * active output buttons and the live list row.
 */
using DirectShowLib;
using Veldatra.DatabaseFiles;
using Veldatra.MiscFiles;
using Microsoft.CSharp;
using Microsoft.Office.Interop.PowerPoint;
using Newtonsoft.Json;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Cryptography;
using System.Windows.Forms;
using ImageFormat = System.Drawing.Imaging.ImageFormat;

namespace Veldatra
{
    public partial class FrmMain : Form
    {
        #region CommonBasicchecks

        /// <summary>
        /// Returns false after showing a message when the list is empty, and returns false silently
        /// when validation fails. Otherwise it copies each schedule row into DocumentItems and
        /// returns true. Both arrays are used 1-based here: list item ctr fills row ctr+1, so row 0
        /// is never written by this method.
        /// </summary>
        private bool PrepareWorshipListLyricsForRTF()
        {
            if (WorshipListItems.Items.Count > 0)
            {
                // Only a negative result from ValidateWorshipListItems lets the copy proceed; 0 or
                // more aborts.
                if (ValidateWorshipListItems(true) >= 0)
                    return false;
            }
            else
            {
                CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.Main_CannotLyricsWorshipListEmpty), "");
                return false;
            }

            for (int ctr = 0; ctr <= WorshipListItems.Items.Count - 1; ctr++)
            {
                CommonValues.DocumentItems[ctr + 1, 0] = CommonValues.ScheduleItems[ctr + 1, 0];
                CommonValues.DocumentItems[ctr + 1, 1] = CommonValues.ScheduleItems[ctr + 1, 1];
                // Only column 2 is transformed, first trimmed and then passed through
                // RemoveMusicSym; columns 0, 1 and 3 are copied unchanged.
                CommonValues.DocumentItems[ctr + 1, 2] = CommonMethods.RemoveMusicSym(CommonMethods.Trim(CommonValues.ScheduleItems[ctr + 1, 2]));
                CommonValues.DocumentItems[ctr + 1, 3] = CommonValues.ScheduleItems[ctr + 1, 3];
                // Column 4 becomes ">" followed by whatever ExtractHeaderInfov4 returns for the
                // schedule text with 71 and '>'.
                CommonValues.DocumentItems[ctr + 1, 4] = ">" + CommonMethods.ExtractHeaderInfov4(CommonValues.ScheduleItems[ctr + 1, 4], 71, '>');
            }
            // Stores the number of rows just filled, which is the worship list count.
            CommonValues.TotalPraiseBookItems = WorshipListItems.Items.Count;

            return true;
        }

        /// <summary>
        /// The return value of ValidatePraiseBookItems is not checked, so any non-empty praise book
        /// returns true; only an empty one shows a message and returns false.
        /// </summary>
        private bool PreparePraiseBookLyricsForRTF()
        {
            if (PraiseBookItems.Items.Count > 0)
                ValidatePraiseBookItems();
            else
            {
                CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.Main_CannotLyricsPraiseBookEmpty), "");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Removes every selected praise book row, saves, reselects a neighbouring row and rewrites
        /// the number shown in column 1 of each remaining row.
        /// </summary>
        private void RemovePraiseBookListSong()
        {
            // Stays -1 when nothing is removed, which makes the reselection below fall through to
            // the last row.
            int LastSelected = -1;

            if (PraiseBookItems.SelectedItems.Count == 0)
                return;

            // Walking from the end keeps the indices of rows not yet visited valid while rows are
            // removed. It also means LastSelected finishes as the lowest selected index: with rows
            // 2 and 5 selected, 5 goes first, then 2, leaving LastSelected = 2.
            for (int ctr = PraiseBookItems.Items.Count - 1; ctr >= 0; ctr--)
            {
                if (PraiseBookItems.Items[ctr].Selected)
                {
                    PraiseBookItems.Items[ctr].Remove();
                    LastSelected = ctr;
                }
            }

            // Runs right after removal, before the selection and the number column are changed.
            SavePraiseBook();

            //Picklist item numbers need to be renumbered and repopulated During deletion, Move selectedindex to previous item
            if ((PraiseBookItems.Items.Count > LastSelected && LastSelected >= 0))
                PraiseBookItems.Items[LastSelected].Selected = true;
            else if (PraiseBookItems.Items.Count > 0)
            {
                //Should move to previous item
                if ((LastSelected - 1 >= 0) && LastSelected <= PraiseBookItems.Items.Count)
                    PraiseBookItems.Items[LastSelected - 1].Selected = true;
                else
                    PraiseBookItems.Items[PraiseBookItems.Items.Count - 1].Selected = true;
            }

            // Called after reselection, so it sees the new selection. Example: 7 rows with indices
            // 2 and 5 removed leaves 5 rows; 5 > 2, so the row now at index 2 (formerly index 3)
            // is selected.
            PraiseBookListIndexChanged();

            //Adjust the serial numbers on the Praise list
            if (CommonValues.UseSongNumbers)
            {
                // With song numbers on, column 1 is refilled from the number kept in column 5.
                for (int ctr = 0; ctr <= PraiseBookItems.Items.Count - 1; ctr++)
                    PraiseBookItems.Items[ctr].SubItems[1].Text = PraiseBookItems.Items[ctr].SubItems[5].Text;
            }
            else
            {
                // Otherwise column 1 shows the 1-based position, so removing a row closes the gap:
                // rows 1,2,4 become 1,2,3.
                for (int ctr = 0; ctr <= PraiseBookItems.Items.Count - 1; ctr++)
                    PraiseBookItems.Items[ctr].SubItems[1].Text = Convert.ToString(ctr + 1);
            }

            // The status bar is refreshed last, after the count and numbering have changed.
            ShowStatusBarSummary();
        }
        #endregion


        #region CommonDisplayChecks

        /// <summary>
        /// Each tick flips TimerFlashOn, and each checked output button swaps between its selected
        /// and normal look, so a full blink takes two ticks. Unchecked buttons are not touched
        /// here.
        /// </summary>
        private void TimerFlasher_Tick(object sender, System.EventArgs e)
        {
            CommonValues.TimerFlashOn = !CommonValues.TimerFlashOn;
            if (toolStripButtonOutputScreenLive.Checked)
            {
                if (CommonValues.TimerFlashOn)
                    toolStripButtonOutputScreenLive.ForeColor = CommonValues.ButtonPressedForeColour;
                else
                    toolStripButtonOutputScreenLive.ForeColor = CommonValues.ButtonDefaultForeColour;
            }

            if (toolStripButtonOutputScreenBlack.Checked)
            {
                if (CommonValues.TimerFlashOn)
                    toolStripButtonOutputScreenBlack.ImageIndex = (int)CommonEnums.IconIndex.Black_Selected;
                else
                    toolStripButtonOutputScreenBlack.ImageIndex = (int)CommonEnums.IconIndex.Black;
            }

            if (toolStripButtonOutputScreenClear.Checked)
            {
                if (CommonValues.TimerFlashOn)
                    toolStripButtonOutputScreenClear.ImageIndex = (int)CommonEnums.IconIndex.Clear_Selected;
                else
                    toolStripButtonOutputScreenClear.ImageIndex = (int)CommonEnums.IconIndex.Clear;
            }
            if (toolStripButtonOutputScreenCamera.Checked)
            {
                if (CommonValues.TimerFlashOn)
                    toolStripButtonOutputScreenCamera.ImageIndex = (int)CommonEnums.IconIndex.PresentationSlide_Selected;
                else
                    toolStripButtonOutputScreenCamera.ImageIndex = (int)CommonEnums.IconIndex.PresentationSlide;
            }
            // While live in dual-monitor mode, focus is taken back once each time
            // LaunchShowUpdateDone is set. Clearing the flag stops setFocus from running on every
            // tick.
            if (CommonValues.LiveScreenRunning)
            {
                if (CommonValues.DualMonitorMode && CommonValues.LaunchShowUpdateDone)
                {
                    setFocus();
                    CommonValues.LaunchShowUpdateDone = false;
                }

                //Flash the live item in the list
                if (CommonValues.OutputItem.CurItemNo > 0)
                {
                    // Any exception in the row flash, such as StartPresAt pointing past the list,
                    // is swallowed, so that tick just skips the flash.
                    try
                    {
                        // StartPresAt is 1-based and the list index is 0-based.
                        int ListNo = CommonValues.StartPresAt - 1;
                        // An index in this set gains 1 while the flash is on and is kept while it
                        // is off. Any other index is kept while on and lowered by 1 while off.
                        // Trace: 4 becomes 5 on an on tick; 5 is not in the set, so the next, off
                        // tick gives 4 again, and the row alternates.
                        if (WorshipListItems.Items[ListNo].ImageIndex == 0 || WorshipListItems.Items[ListNo].ImageIndex == 2 || WorshipListItems.Items[ListNo].ImageIndex == 32 ||
                            WorshipListItems.Items[ListNo].ImageIndex == 4 || WorshipListItems.Items[ListNo].ImageIndex == 6 || WorshipListItems.Items[ListNo].ImageIndex == 8 ||
                            WorshipListItems.Items[ListNo].ImageIndex == 38 || WorshipListItems.Items[ListNo].ImageIndex == 42 ||
                            WorshipListItems.Items[ListNo].ImageIndex == 28 || WorshipListItems.Items[ListNo].ImageIndex == 44 || WorshipListItems.Items[ListNo].ImageIndex == 10 ||
                            WorshipListItems.Items[ListNo].ImageIndex == 34 )
                        {
                            WorshipListItems.Items[ListNo].ImageIndex = WorshipListItems.Items[ListNo].ImageIndex + (CommonValues.TimerFlashOn ? 1 : 0);
                        }
                        else
                        {
                            WorshipListItems.Items[ListNo].ImageIndex = (CommonValues.TimerFlashOn ? (WorshipListItems.Items[ListNo].ImageIndex - 1) + 1 : (WorshipListItems.Items[ListNo].ImageIndex - 1) + 0);
                        }
                    }
                    catch
                    {
                        //nothing to do
                    }
                }
            }
        }
        #endregion


        #region CommonReceivers
        /// <summary>
        /// Follows the live show's item change by loading LiveItem's item and slide into the
        /// output, then taking focus back.
        /// </summary>
        public void Remote_ItemChanged()
        {
            LoadWorshipListItemToOutput(CommonValues.LiveItem.CurItemNo, CommonValues.LiveItem.CurSlide);
            FocusOutputArea();
            setFocus();
        }
        /// <summary>
        /// Copies only the slide number from LiveItem. Refresh is not one of the directions
        /// MoveSlideOutputItem steps, so for a non-PowerPoint item it re-renders that slide.
        /// Because NotifyLiveShow is false, the notice goes to PreviewScreenOnly and is not sent
        /// back to the live screen.
        /// </summary>
        public void Remote_SlideChanged()
        {
            CommonValues.OutputItem.CurSlide = CommonValues.LiveItem.CurSlide;
            MoveSlideOutputItem(CommonValues.OutputItem, CommonEnums.KeyDirection.Refresh, false);
            FocusOutputArea();
        }
        /// <summary>
        /// Loads "G1" into OutputItem at slide 0 after the default background check; unlike
        /// MoveToOutputItem's gap branch, no NotifyOutputs call follows.
        /// </summary>
        public void Remote_MovedToGapItem()
        {
            ApplyOutputDefaultBackgroundIfRequired();
            LoadItem(ref CommonValues.OutputItem, "G1", "", 0);
            FocusOutputArea();
            setFocus();
        }

        /// <summary>
        /// Ends the show by passing false to GoLive.
        /// </summary>
        public void Remote_EndShow()
        {
            GoLive(false);
        }

        #endregion

        #region Base_Worklist_Handler

        /// <summary>
        /// Dispatches on OutputStyleScreen. SlideNo and NotifyLiveShow only reach the output path;
        /// the preview path uses just the direction.
        /// </summary>
        private void MoveToItem(ItemSettings InItem, CommonEnums.KeyDirection InDirection, int SlideNo, bool NotifyLiveShow)
        {
            if (InItem.OutputStyleScreen)
                MoveToOutputItem(InItem, InDirection, SlideNo, NotifyLiveShow);
            else if (!InItem.OutputStyleScreen)
                MoveToPreviewItem(InItem, InDirection);
        }

        /// <summary>
        /// Works out a 1-based target position from StartPresAt and loads it with
        /// LoadWorshipListItemToOutput. With gaps enabled, a NextOne step can instead load the "G1"
        /// item and stop there.
        /// </summary>
        private void MoveToOutputItem(ItemSettings InItem, CommonEnums.KeyDirection InDirection, int SlideNo, bool NotifyLiveShow)
        {
            // An item of type "G" is not moved when the worship list count is zero.
            if (InItem.Type == "G" && CommonValues.TotalWorshipListItems == 0)
                return;
            // Snapshot of the position before this move; the NextOne gap check compares it with
            // the list total.
            CommonValues.Launch_StartPresAt = CommonValues.StartPresAt;

            int MoveTo = 0;
            // PrevOne from an item with CurItemNo > 0 goes to StartPresAt - 1, but from a "G" item
            // it stays at StartPresAt. Example: on item 3, Prev gives 2; on a "G" item after item
            // 3, Prev gives 3.
            if (InDirection == CommonEnums.KeyDirection.FirstOne)
                MoveTo = 1;
            else if (InDirection == CommonEnums.KeyDirection.PrevOne)
                MoveTo = (InItem.CurItemNo > 0 & InItem.OutputStyleScreen ? CommonValues.StartPresAt - (InItem.Type == "G" ? 0 : 1) : CommonValues.StartPresAt);
            else if (InDirection == CommonEnums.KeyDirection.NextOne)
            {
                //GapItemOption - none or auto
                if (CommonValues.GapItemOption == CommonEnums.GapType.None)
                    MoveTo = CommonValues.StartPresAt + 1;
                else if (CommonValues.StartPresAt == 0 || (InItem.Type == "G" && CommonValues.Launch_StartPresAt != CommonValues.TotalWorshipListItems))
                    MoveTo = CommonValues.StartPresAt + 1;
                else
                {
                    // With a gap option set, NextOne from a normal item lands here first. Example
                    // with 5 items: on item 2, Next loads "G1"; the next Next sees a "G" item with
                    // Launch_StartPresAt 2 and goes to item 3. On the last item, the "G" check
                    // fails, so "G1" is reloaded.
                    LoadItem(ref InItem, "G1", "", 0);
                    NotifyOutputs(CommonEnums.OutputShowAction.ItemChanged, CommonEnums.KeyDirection.Refresh, CommonEnums.NotifyScreens.AllScreens);
                    FocusOutputArea();
                    return;
                }
            }
            else if (InDirection == CommonEnums.KeyDirection.LastOne)
            {
                // Refresh and the remaining directions fall to the else below and reuse CurItemNo,
                // which ManualMoveToItem sets beforehand.
                MoveTo = WorshipListItems.Items.Count;
            }
            else
                MoveTo = InItem.CurItemNo;

            // The transition and direction for the live change are recorded only while the live
            // screen runs.
            if (CommonValues.LiveScreenRunning)
            {
                CommonValues.MainAction_SongChanged_Transaction = ImageTransitionControl.TransitionAction.AsStored;
                CommonValues.MainAction_MoveToItemKeyDirection = InDirection;
            }

            // A target of 0, e.g. PrevOne when StartPresAt is 0, loads nothing. A target past the
            // end is clamped: Next from item 5 of 5 with no gap option asks for 6 and gets 5.
            if (MoveTo > 0)
            {
                LoadWorshipListItemToOutput(MoveTo, SlideNo);
                FocusOutputArea();
            }
        }

        /// <summary>
        /// Moves the list selection rather than loading output, then lets WorshipListIndexChanged
        /// update the preview.
        /// </summary>
        private void MoveToPreviewItem(ItemSettings InItem, CommonEnums.KeyDirection InDirection)
        {
            if (WorshipListItems.Items.Count < 1)
                return;

            // Read before clearing, because clearing the selection below loses it.
            int OldSelectedIndex = CommonMethods.GetSelectedIndex(WorshipListItems);

            // After clearing, at most one row is selected. Directions not handled below, such as
            // Refresh, leave no row selected.
            WorshipListItems.SelectedItems.Clear();
            if (InDirection == CommonEnums.KeyDirection.FirstOne)
            {
                WorshipListItems.Items[0].Selected = true;
                WorshipListItems.EnsureVisible(0);
            }
            else if (InDirection == CommonEnums.KeyDirection.PrevOne)
            {
                // PrevOne at the first row stays on the first row.
                if (OldSelectedIndex > 0)
                {
                    WorshipListItems.Items[OldSelectedIndex - 1].Selected = true;
                    WorshipListItems.EnsureVisible(OldSelectedIndex - 1);
                }
                else
                {
                    WorshipListItems.Items[0].Selected = true;
                    WorshipListItems.EnsureVisible(0);
                }
            }
            else if (InDirection == CommonEnums.KeyDirection.NextOne)
            {
                // NextOne stops at the last row: with 4 rows, index 2 moves to 3, and index 3
                // stays at 3.
                if (OldSelectedIndex <= WorshipListItems.Items.Count - 2)
                {
                    WorshipListItems.Items[OldSelectedIndex + 1].Selected = true;
                    WorshipListItems.EnsureVisible(OldSelectedIndex + 1);
                }
                else
                {
                    WorshipListItems.Items[WorshipListItems.Items.Count - 1].Selected = true;
                    WorshipListItems.EnsureVisible(WorshipListItems.Items.Count - 1);
                }
            }
            else if (InDirection == CommonEnums.KeyDirection.LastOne)
            {
                WorshipListItems.Items[WorshipListItems.Items.Count - 1].Selected = true;
                WorshipListItems.EnsureVisible(WorshipListItems.Items.Count - 1);
            }
            // Raised by hand after the selection change so the preview follows the new row.
            WorshipListIndexChanged();

            FocusPreviewArea();
        }

        #endregion

        #region Base_Slide_Handler
        /// <summary>
        /// Shorthand for a slide move that does not jump to the start of a verse.
        /// </summary>
        private void MoveSlide(ItemSettings InItem, CommonEnums.KeyDirection InDirection)
        {
            MoveSlide(InItem, InDirection, false);
        }
        /// <summary>
        /// Dispatches on OutputStyleScreen. Output slide moves always pass NotifyLiveShow true from
        /// here.
        /// </summary>
        private void MoveSlide(ItemSettings InItem, CommonEnums.KeyDirection InDirection, bool JumpToStartOfVerse)
        {
            if (InItem.OutputStyleScreen)
                MoveSlideOutputItem(InItem, InDirection, true, JumpToStartOfVerse);
            else
                MoveSlidePreviewItem(InItem, InDirection, JumpToStartOfVerse);
        }
        #endregion

        /// <summary>
        /// Maps one key to an item move, a slide move, a verse jump or a setting toggle. Branch
        /// order matters: the ShiftKey tests send Shift+P to the Q branch, Shift+C to D and Shift+B
        /// to W, while plain G and M reach their toggle branches only because Shift+G and Shift+M
        /// are caught earlier.
        /// </summary>
        private void ItemKeyPressed(ItemSettings InItem, Keys keyCode, bool ShiftKey, bool ReMapKey=true)
        {
            //booklet mode need not process
            if (CommonValues.VeldaTraMode == CommonEnums.UsageMode.Booklet)
                return;
            // The remap runs first, so every test below sees the remapped key.
            if (ReMapKey)
                CommonMethods.ReMapKeyBoard(ref keyCode);
            // Home, End, Left and Right move between items; PageUp and PageDown (Prior and Next)
            // jump to the first and last slide; Up, Down and Space step slides.
            if (keyCode == Keys.Home)
            {
                ManualMoveToItem(InItem, CommonEnums.KeyDirection.FirstOne);
            }
            else if (keyCode == Keys.Prior)
            {
                MoveSlide(InItem, CommonEnums.KeyDirection.FirstOne);
            }
            else if (keyCode == Keys.Next)
            {
                MoveSlide(InItem, CommonEnums.KeyDirection.LastOne);
            }
            else if (keyCode == Keys.End)
            {
                ManualMoveToItem(InItem, CommonEnums.KeyDirection.LastOne);
            }
            else if (keyCode == Keys.Left)
            {
                ManualMoveToItem(InItem, CommonEnums.KeyDirection.PrevOne);
            }
            else if (keyCode == Keys.Up)
            {
                MoveSlide(InItem, CommonEnums.KeyDirection.PrevOne);
            }
            else if (keyCode == Keys.Down)
            {
                MoveSlide(InItem, CommonEnums.KeyDirection.NextOne);
            }
            else if (keyCode == Keys.Right)
            {
                ManualMoveToItem(InItem, CommonEnums.KeyDirection.NextOne);
            }
            else if (keyCode == Keys.Space)
            {
                MoveSlide(InItem, CommonEnums.KeyDirection.NextOne);
            }
            else if (keyCode == Keys.Oemcomma)
            {
                // The comma and period directions can spill into the previous or next item, or
                // extend a "B" passage, in MoveSlideOutputItem; elsewhere they act as plain
                // PrevOne and NextOne.
                MoveSlide(InItem, CommonEnums.KeyDirection.PrevOne_Comma);
            }
            else if (keyCode == Keys.OemPeriod)
            {
                MoveSlide(InItem, CommonEnums.KeyDirection.NextOne_Period);
            }
            else if (keyCode == Keys.Tab)
            {
                // Tab and Backspace jump to a verse start, letting JumpToVerseStart choose the
                // final direction.
                Main_JumpToVerseStart(InItem, CommonEnums.KeyDirection.NextVerse);
            }
            else if (keyCode == Keys.Back)
            {
                Main_JumpToVerseStart(InItem, CommonEnums.KeyDirection.PrevVerse);
            }
            else if (!ShiftKey && keyCode == Keys.P)
            {
                // Letter keys pass their KeyPress value as an int to the int overload of
                // Main_JumpToVerse.
                Main_JumpToVerse(InItem, (int)KeyPress.P);
            }
            else if (keyCode == Keys.Q || (ShiftKey && keyCode == Keys.P))
            {
                Main_JumpToVerse(InItem, (int)KeyPress.Q);
            }
            else if (ShiftKey && keyCode == Keys.M)
            {
                Main_JumpToVerse(InItem, (int)KeyPress.M);
            }
            else if (keyCode == Keys.N)
            {
                Main_JumpToVerse(InItem, (int)KeyPress.N);
            }
            else if (!ShiftKey && keyCode == Keys.C)
            {
                Main_JumpToVerse(InItem, (int)KeyPress.C);
            }
            else if (keyCode == Keys.D || (ShiftKey && keyCode == Keys.C))
            {
                Main_JumpToVerse(InItem, (int)KeyPress.D);
            }
            else if (keyCode == Keys.F)
            {
                Main_JumpToVerse(InItem, (int)KeyPress.F);
            }
            else if (ShiftKey && keyCode == Keys.G)
            {
                Main_JumpToVerse(InItem, (int)KeyPress.G);
            }
            else if (!ShiftKey && keyCode == Keys.B)
            {
                Main_JumpToVerse(InItem, (int)KeyPress.B);
            }
            else if (keyCode == Keys.W || (ShiftKey && keyCode == Keys.B))
            {
                Main_JumpToVerse(InItem, (int)KeyPress.W);
            }
            else if (keyCode == Keys.X)
            {
                Main_JumpToVerse(InItem, (int)KeyPress.X);
            }
            else if (keyCode == Keys.Y)
            {
                Main_JumpToVerse(InItem, (int)KeyPress.Y);
            }
            else if (keyCode == Keys.E)
            {
                Main_JumpToVerse(InItem, (int)KeyPress.E);
            }
            else if (keyCode == Keys.I)
            {
                Main_JumpToVerse(InItem, (int)KeyPress.I);
            }
            else if (keyCode == Keys.T)
            {
                Main_JumpToVerse(InItem, (int)KeyPress.T);
            }
            else if (keyCode == Keys.A)
            {
                SetRotateState(!CommonValues.AutoRotateOn);
            }
            else if (keyCode == Keys.G)
            {
                // Swaps GapItemOption with AltGapItemOption, so pressing G twice restores the
                // original setting. Example: option X with alt None becomes None with alt X, then
                // X with alt None again.
                if (CommonValues.GapItemOption == CommonEnums.GapType.None)
                {
                    CommonValues.GapItemOption = CommonValues.AltGapItemOption;
                    CommonValues.AltGapItemOption = CommonEnums.GapType.None;
                }
                else
                {
                    CommonValues.AltGapItemOption = CommonValues.GapItemOption;
                    CommonValues.GapItemOption = CommonEnums.GapType.None;
                }
                ShowStatusBarSummary();
            }
            else if (keyCode == Keys.J)
            {
                GotoNextNonRotateItem(InItem);
            }
            else if (keyCode == Keys.M)
            {
                // Media pause and play are sent only when the item belongs to the output screen.
                if (InItem.OutputStyleScreen)
                    NotifyOutputs(CommonEnums.OutputShowAction.MediaItemPausePlay);
            }
            else if (keyCode == Keys.Z)
            {
                // Z toggles the reference display only for the output item.
                if (InItem.OutputStyleScreen)
                    QueryShowActive();
            }
            else if (keyCode == Keys.D0 || keyCode == Keys.NumPad0)
            {
                // Zero uses the same KeyPress value as the C key, not a verse number.
                Main_JumpToVerse(InItem, (int)KeyPress.C);
            }
            else if (keyCode == Keys.D1 || keyCode == Keys.NumPad1)
            {
                // Number pad digits are passed as the matching D key so the Keys overload can
                // subtract 48.
                Main_JumpToVerse(InItem, Keys.D1);
            }
            else if (keyCode == Keys.D2 || keyCode == Keys.NumPad2)
            {
                Main_JumpToVerse(InItem, Keys.D2);
            }
            else if (keyCode == Keys.D3 || keyCode == Keys.NumPad3)
            {
                Main_JumpToVerse(InItem, Keys.D3);
            }
            else if (keyCode == Keys.D4 || keyCode == Keys.NumPad4)
            {
                Main_JumpToVerse(InItem, Keys.D4);
            }
            else if (keyCode == Keys.D5 || keyCode == Keys.NumPad5)
            {
                Main_JumpToVerse(InItem, Keys.D5);
            }
            else if (keyCode == Keys.D6 || keyCode == Keys.NumPad6)
            {
                Main_JumpToVerse(InItem, Keys.D6);
            }
            else if (keyCode == Keys.D7 || keyCode == Keys.NumPad7)
            {
                Main_JumpToVerse(InItem, Keys.D7);
            }
            else if (keyCode == Keys.D8 || keyCode == Keys.NumPad8)
            {
                Main_JumpToVerse(InItem, Keys.D8);
            }
            else if (keyCode == Keys.D9 || keyCode == Keys.NumPad9)
            {
                Main_JumpToVerse(InItem, Keys.D9);
            }
        }

        /// <summary>
        /// Keys.D0 to Keys.D9 have the values 48 to 57, so subtracting 48 gives the digit: D1 (49)
        /// gives 1. A NumPad key passed here directly would not give its digit, because NumPad1 is
        /// 97.
        /// </summary>
        private void Main_JumpToVerse(ItemSettings InItem, Keys KeyCode)
        {
            int TextKeyCode = (int)KeyCode;
            int ref_CurNo = TextKeyCode - 48;
            Main_JumpToVerse(InItem, ref_CurNo);
        }
        /// <summary>
        /// JumpToVerse returns a slide number, or a negative value when there is no match. A
        /// negative result leaves the slide unchanged; otherwise Refresh renders the new CurSlide.
        /// </summary>
        private void Main_JumpToVerse(ItemSettings InItem, int VerseNumber)
        {
            int Moveto = CommonMethods.JumpToVerse(InItem, VerseNumber);
            if (Moveto >= 0)
            {
                InItem.CurSlide = Moveto;
                MoveSlide(InItem, CommonEnums.KeyDirection.Refresh);
            }
        }
        /// <summary>
        /// JumpToVerseStart can change both the direction and JumpToStartOfVerse through ref, and
        /// the slide move uses those returned values.
        /// </summary>
        private void Main_JumpToVerseStart(ItemSettings InItem, CommonEnums.KeyDirection InDirection)
        {
            bool JumpToStartOfVerse = false;
            int Moveto = CommonMethods.JumpToVerseStart(InItem, ref InDirection, ref JumpToStartOfVerse);
            if (Moveto >= 0)
            {
                InItem.CurSlide = Moveto;
                MoveSlide(InItem, InDirection, JumpToStartOfVerse);
            }
        }
        /// <summary>
        /// Keyboard item moves always start at slide 0 and notify the live show.
        /// </summary>
        private void ManualMoveToItem(ItemSettings InItem, CommonEnums.KeyDirection InDirection)
        {
            MoveToItem(InItem, InDirection, 0, true);
        }

        /// <summary>
        /// Numbers above the list count are ignored. Both CurItemNo and StartPresAt are set so the
        /// Refresh path in MoveToOutputItem reloads that number; values below 1 are not checked
        /// here, but LoadWorshipListItemToOutput raises them to 1.
        /// </summary>
        private void ManualMoveToItem(ItemSettings InItem, int GotoItemNumber)
        {
            if (GotoItemNumber <= WorshipListItems.Items.Count)
            {
                InItem.CurItemNo = GotoItemNumber;
                CommonValues.StartPresAt = GotoItemNumber;
                MoveToItem(InItem, CommonEnums.KeyDirection.Refresh, 0, true);
            }
        }

        //This will check and see if the next/prev slide needs to be loaded from the next/prev Bible passages by adding CommonValues.AdditionalCountBeyondSearchedPassage verses
        private void MoveToForBibleItem(ItemSettings InItem, CommonEnums.KeyDirection InDirection,bool JumpToStartOfVerse)
        {
            // Acts only on items of type "B". NextOne always asks for one more verse range.
            // PrevOne asks only from slide 1, so earlier slides just step back.
            if (InItem.Type == "B")
            {
                // BibleAdhoc is set for any "B" item, even when no extra text is found.
                BibleAdhoc = true;
                string StrBibleCode = "";
                string StrBibleText = "";
                if (InDirection == CommonEnums.KeyDirection.NextOne)
                    StrBibleText = CommonMethods.GetAdditionalBibleVerses(InItem, JumpToStartOfVerse, 1, ref StrBibleCode);
                else if (InDirection == CommonEnums.KeyDirection.PrevOne)
                {
                    if (InItem.CurSlide == 1)
                        StrBibleText = CommonMethods.GetAdditionalBibleVerses(InItem, JumpToStartOfVerse, -1, ref StrBibleCode);
                }
                // Fetched text replaces the displayed passage and marks the item as extended; an
                // empty result clears the flag.
                if (StrBibleText != "")
                {
                    InItem.isAdditionalBiblePassage = true;
                    CopyAdhocBiblesPassageForDisplay(ref InItem, StrBibleText, StrBibleCode);
                }
                else
                    InItem.isAdditionalBiblePassage = false;
            }
        }


        private void MoveSlideOutputItem(ItemSettings InItem, CommonEnums.KeyDirection InDirection, bool NotifyLiveShow)
        {
            MoveSlideOutputItem(InItem, InDirection, NotifyLiveShow, false);
        }
        /// <summary>
        /// Steps the output item's slide. With AdvanceNextItem on, stepping past the first or last
        /// slide moves to the neighbouring list item instead. Normal steps re-render and notify all
        /// screens, or only the preview screen when NotifyLiveShow is false.
        /// </summary>
        private void MoveSlideOutputItem(ItemSettings InItem, CommonEnums.KeyDirection InDirection, bool NotifyLiveShow,bool JumpToStartOfVerse)
        {
            if (CommonValues.AdvanceNextItem)
            {
                if (InDirection == CommonEnums.KeyDirection.PrevOne || InDirection == CommonEnums.KeyDirection.PrevOne_Comma)
                {
                    // From a "G" item, Prev reloads the current item number with slide number
                    // 30000.
                    if (InItem.Type == "G")
                    {
                        MoveToItem(InItem, CommonEnums.KeyDirection.Refresh, 30000, NotifyLiveShow);
                        return;
                    }
                    else if (((InItem.CurItemNo > 1) || (InItem.CurItemNo == 0 && CommonValues.StartPresAt > 1)) && InItem.CurSlide < 2)
                    {
                        // A comma on a "B" item extends the passage backwards instead of leaving
                        // the item.
                        if (InItem.Type == "B" && InDirection == CommonEnums.KeyDirection.PrevOne_Comma)
                        {
                            //adhoc passage is always on PrevOne - we do not need to move to start of verse
                            MoveToForBibleItem(InItem, CommonEnums.KeyDirection.PrevOne, JumpToStartOfVerse);
                            InItem.CurSlide = 1;
                        }
                        else
                            MoveToItem(InItem, CommonEnums.KeyDirection.PrevOne, 30000, NotifyLiveShow);
                        return;
                    }
                }
                else if (InDirection == CommonEnums.KeyDirection.NextOne || InDirection == CommonEnums.KeyDirection.NextOne_Period)
                {
                    // The spill to the next item needs the last slide to be reached and a later
                    // item to exist, so the last list item never advances.
                    if (InItem.CurItemNo < WorshipListItems.Items.Count && InItem.CurSlide >= InItem.TotalSlides)
                    {
                        if (InItem.Type == "B" && InDirection == CommonEnums.KeyDirection.NextOne_Period)
                        {
                            MoveToForBibleItem(InItem, CommonEnums.KeyDirection.NextOne, JumpToStartOfVerse);
                            InItem.CurSlide = 1;
                        }

                        else if (CommonValues.PowerpointEnabled && CommonValues.LiveScreenRunning && InItem.Type == "P" && MainPPT.ImplementPowerpointSlideMovement(ref InItem.CurSlide, InItem.TotalSlides, CommonMethods.ReMapKeyDirectionToPowerpoint(InDirection)) > 0)
                        {
                            NotifyOutputs(CommonEnums.OutputShowAction.SlideChanged, InDirection, CommonEnums.NotifyScreens.LiveScreenOnly);
                            ShowDualMonitorPP_Preview(ref InItem);
                            if (InItem.CurSlide < 1)
                                InItem.CurSlide = InItem.TotalSlides;
                            ShowStatusBarSummary();
                            return;
                        }
                        else
                            MoveToItem(InItem, CommonEnums.KeyDirection.NextOne, 0, NotifyLiveShow);
                        return;
                    }
                }
            }
            // From here on, period and comma behave as plain Next and Prev.
            if (InDirection == CommonEnums.KeyDirection.NextOne_Period)
                InDirection = CommonEnums.KeyDirection.NextOne;
            if (InDirection == CommonEnums.KeyDirection.PrevOne_Comma)
                InDirection = CommonEnums.KeyDirection.PrevOne;
            // PowerPoint items on a live screen move through the deck. Screens are notified only
            // when the resulting slide is between 0 and TotalSlides; a slide below 1 wraps to the
            // last one.
            if (CommonValues.PowerpointEnabled && CommonValues.LiveScreenRunning && InItem.Type == "P")
            {
                curMainPPTSlide = MainPPT.ImplementPowerpointSlideMovement(ref InItem.CurSlide, InItem.TotalSlides, CommonMethods.ReMapKeyDirectionToPowerpoint(InDirection));
                if (InItem.CurSlide >= 0 && (InItem.CurSlide <= InItem.TotalSlides))
                {
                    NotifyOutputs(CommonEnums.OutputShowAction.SlideChanged, InDirection, CommonEnums.NotifyScreens.AllScreens);
                    ShowDualMonitorPP_Preview(ref InItem);
                }
                else
                {
                    if (InItem.CurSlide < 1)
                        InItem.CurSlide = InItem.TotalSlides;
                }
            }
            else
            {
                if (InDirection == CommonEnums.KeyDirection.FirstOne)
                    InItem.CurSlide = 1;
                else if (InDirection == CommonEnums.KeyDirection.PrevOne)
                {
                    // Slides 1 and 2 both land on slide 1; a "B" item may first load earlier
                    // verses.
                    if (InItem.CurSlide > 2)
                        InItem.CurSlide = InItem.CurSlide - 1;
                    else
                    {
                        MoveToForBibleItem(InItem, InDirection, JumpToStartOfVerse);
                        InItem.CurSlide = 1;
                    }
                }
                else if (InDirection == CommonEnums.KeyDirection.NextOne)
                {
                    if (InItem.CurSlide < InItem.TotalSlides)
                        InItem.CurSlide = InItem.CurSlide + 1;
                    else
                    {
                        // At the last slide with gaps off, only a "B" item changes, by fetching
                        // more verses. With gaps on, the step becomes an item move. Either way the
                        // return skips the render and status update below.
                        if(CommonValues.GapItemOption==CommonEnums.GapType.None)
                            MoveToForBibleItem(InItem, CommonEnums.KeyDirection.NextOne, JumpToStartOfVerse);
                        else
                            MoveToItem(InItem, CommonEnums.KeyDirection.NextOne, 0, NotifyLiveShow);
                        return;
                    }
                }
                else if (InDirection == CommonEnums.KeyDirection.LastOne)
                {
                    InItem.CurSlide = InItem.TotalSlides;
                }
                // The render runs before the notice, so other screens are told about a slide that
                // is already shown here.
                ImplementSlideMove(InItem, true);
                NotifyOutputs(CommonEnums.OutputShowAction.SlideChanged, CommonEnums.KeyDirection.Refresh,NotifyLiveShow==true?CommonEnums.NotifyScreens.AllScreens : CommonEnums.NotifyScreens.PreviewScreenOnly);
            }
            ShowStatusBarSummary();
        }
        private void MoveSlidePreviewItem(ItemSettings InItem, CommonEnums.KeyDirection InDirection)
        {
            MoveSlidePreviewItem(InItem, InDirection, false);
        }
        /// <summary>
        /// Same stepping as the output version, but it never moves to another item and sends no
        /// notices.
        /// </summary>
        private void MoveSlidePreviewItem(ItemSettings InItem, CommonEnums.KeyDirection InDirection,bool JumpToStartOfVerse)
        {
            if (InDirection == CommonEnums.KeyDirection.NextOne_Period) InDirection = CommonEnums.KeyDirection.NextOne;
            if (InDirection == CommonEnums.KeyDirection.PrevOne_Comma) InDirection = CommonEnums.KeyDirection.PrevOne;
            if (InDirection == CommonEnums.KeyDirection.FirstOne)
                InItem.CurSlide = 1;
            else if (InDirection == CommonEnums.KeyDirection.PrevOne)
            {
                if (InItem.CurSlide > 2)
                    InItem.CurSlide = InItem.CurSlide - 1;
                else
                {
                    MoveToForBibleItem(InItem, InDirection, JumpToStartOfVerse);
                    InItem.CurSlide = 1;
                }
            }
            else if (InDirection == CommonEnums.KeyDirection.NextOne)
            {
                if (InItem.CurSlide < InItem.TotalSlides)
                    InItem.CurSlide = InItem.CurSlide + 1;
                else
                {
                    // At the end the slide stays on the last one; a "B" item may then extend the
                    // passage.
                    InItem.CurSlide = InItem.TotalSlides;
                    MoveToForBibleItem(InItem, InDirection, JumpToStartOfVerse);
                }
            }
            else if (InDirection == CommonEnums.KeyDirection.LastOne)
                InItem.CurSlide = InItem.TotalSlides;

            ImplementSlideMove(InItem, true);
        }
        private void MoveToSlideExpand(ItemSettings InItem, Keys KeyCode)
        {

        }

        #region OutputScreenSpecific 

        /// <summary>
        /// Toggles the reference display on the output screen. When it is showing, it is hidden and
        /// stopped; otherwise the output slide is shown again as a reference with no transition,
        /// and the screens are told to show it.
        /// </summary>
        private void QueryShowActive()
        {
            if (OutputScreen.RefStatus())
            {
                NotifyOutputs(CommonEnums.OutputShowAction.ReferenceAlertHide);
                OutputScreen.StopRef();
            }
            else
            {
                ShowSlide(ref CommonValues.OutputItem, ImageTransitionControl.TransitionAction.None, IsReference: true);
                NotifyOutputs(CommonEnums.OutputShowAction.ReferenceAlertShow);
            }
        }
        #endregion

        /// <summary>
        /// Picks the highlight routine by screen and item type: "F" items use the image canvas, "P"
        /// items with PowerPoint enabled use the PowerPoint canvas, and all others use the rich
        /// text box. It then shows the slide with the stored transition and returns the ShowSlide
        /// result.
        /// </summary>
        private bool ImplementSlideMove(ItemSettings inItem,bool ScrollToTop)
        {
            // Reset on every slide move, before the slide is shown.
            inItem.Show_LicAdim = false;
            if (inItem.OutputStyleScreen)
            {
                if (inItem.Type == "F")
                    HighlightOutputImageCanvas(true,ScrollToTop);
                else if (CommonValues.PowerpointEnabled && inItem.Type == "P")
                    HighlightOutputPowerpointImageCanvas(true, ScrollToTop);
                else
                    HighlightOutputRichTextBox(true, ScrollToTop);
            }
            else
            {
                if (inItem.Type == "F")
                    HighlightPreviewImageCanvas(true, ScrollToTop);
                else if (CommonValues.PowerpointEnabled && inItem.Type == "P")
                    HighlightPreviewPowerpointImageCanvas(true, ScrollToTop);
                else
                    HighlightPreviewRichTextBox(true,ScrollToTop);    
            }
            ShowStatusBarSummary();
            return ShowSlide(ref inItem, ImageTransitionControl.TransitionAction.AsStored);
        }
        #region Slide_related
        public bool LoadWorshipListItemToOutput(int Selecteditem, int SlideNo)
        {
            return LoadWorshipListItemToOutput(Selecteditem, SlideNo, true);
        }

        /// <summary>
        /// Loads the 1-based list position into OutputItem and tells all screens. It returns false
        /// only when the list is empty.
        /// </summary>
        public bool LoadWorshipListItemToOutput(int Selecteditem, int SlideNo, bool NotifyLiveShow)
        {
            if (WorshipListItems.Items.Count == 0)
                return false;

            // Out-of-range positions are clamped, then turned 0-based: 0 becomes row 0, and 9 in a
            // 5-row list becomes row 4.
            if (Selecteditem < 1)
                Selecteditem = 1;
            else if (Selecteditem > WorshipListItems.Items.Count)
                Selecteditem = WorshipListItems.Items.Count;
            Selecteditem = Selecteditem - 1;

            //Load up the details
            string ItemKey = WorshipListItems.Items[Selecteditem].SubItems[1].Text;
            string Temp1 = WorshipListItems.Items[Selecteditem].SubItems[2].Text;
            string Temp2 = WorshipListItems.Items[Selecteditem].SubItems[0].Text;

            //Show it in correct style
            CommonValues.OutputItem.CurItemNo = Selecteditem + 1;

            // StartPresAt is kept equal to the output item number, which later moves and the timer
            // flash use.
            CommonValues.StartPresAt = CommonValues.OutputItem.CurItemNo;
            CommonValues.OutputItem.Source = CommonEnums.ItemSource.Schedule;
            CommonValues.OutputItem.OutputStyleScreen = true;

            string ItemHeader = CommonValues.PreviewItem.IDString;
            // Type is still the previous output item's type, since LoadItem has not run yet.
            // Preview content is reused only when that type is "F" and the keys match ignoring
            // case; otherwise the content is cleared before loading.
            if (CommonValues.OutputItem.Type == "F" && (ItemKey.ToLower() == ItemHeader.ToLower()))
                CommonValues.OutputItem.CompleteContent = CommonValues.PreviewItem.CompleteContent;
            else
                CommonValues.OutputItem.CompleteContent = "";

            ApplyOutputDefaultBackgroundIfRequired();
            LoadItem(ref CommonValues.OutputItem, ItemKey, Temp1, SlideNo, ref Temp2, true);

            // Every screen is told about the new item, whatever NotifyLiveShow says.
            NotifyOutputs(CommonEnums.OutputShowAction.ItemChanged, CommonEnums.KeyDirection.Refresh, CommonEnums.NotifyScreens.AllScreens);

            if (CommonValues.LiveScreenRunning)
                CommonValues.MainAction_SongChanged_Transaction = ImageTransitionControl.TransitionAction.AsStored;

            // Icons are refreshed after StartPresAt changes so the list marks the new output row.
            UpdateWorshipShowIcons();
            return true;
        }
        #endregion
    }
}
