using System;
using Microsoft.Office.Core;
using PowerPoint = Microsoft.Office.Interop.PowerPoint;

namespace Veldatra
{
    /// <summary>
    /// Follows and drives a PowerPoint slide show for "P" (presentation) items. Init connects to PowerPoint;
    /// without PowerPoint every call answers "no presentation open" and slide movements are kept by the
    /// program itself.
    /// </summary>
    public class PowerpointDoc
    {
        /// <summary>
        /// The slide movements a key asks of PowerPoint (CommonMethods.ReMapKeyDirectionToPowerpoint).
        /// </summary>
        public enum SlideMovement { None = 0, First = 1, Previous = 2, Next = 3, Last = 4 }

        private PowerPoint.Application pptApplication;

        /// <summary>
        /// Connects to PowerPoint. When it cannot be started the document stays unconnected.
        /// </summary>
        public void Init()
        {
            try
            {
                pptApplication = new PowerPoint.Application();
            }
            catch (Exception)
            {
                pptApplication = null;
            }
        }

        /// <summary>
        /// Number of presentations open in PowerPoint; 0 when not connected.
        /// </summary>
        public int Count()
        {
            try
            {
                if (pptApplication != null)
                {
                    return pptApplication.Presentations.Count;
                }
            }
            catch (Exception)
            {
            }

            return 0;
        }

        /// <summary>
        /// Slide showing in PowerPoint's first running slide show; 0 when no slide show runs.
        /// </summary>
        public int GetCurrentSlideNumber()
        {
            PowerPoint.SlideShowView view = RunningShowView();
            try
            {
                if (view != null)
                {
                    return view.CurrentShowPosition;
                }
            }
            catch (Exception)
            {
            }

            return 0;
        }

        /// <summary>
        /// Moves the slide show and returns the slide PowerPoint moved to, or 0 when PowerPoint did not move
        /// (no slide show running, or already at that end). With a slide show running, curSlide becomes the
        /// slide it shows; without one, curSlide is moved by the program within 1..totalSlides.
        /// </summary>
        public int ImplementPowerpointSlideMovement(ref int curSlide, int totalSlides, SlideMovement movement)
        {
            PowerPoint.SlideShowView view = RunningShowView();
            if (view != null)
            {
                try
                {
                    int before = view.CurrentShowPosition;
                    switch (movement)
                    {
                        case SlideMovement.First:
                            view.First();
                            break;
                        case SlideMovement.Previous:
                            view.Previous();
                            break;
                        case SlideMovement.Next:
                            view.Next();
                            break;
                        case SlideMovement.Last:
                            view.Last();
                            break;
                    }

                    int after = view.CurrentShowPosition;
                    if (after > 0)
                    {
                        curSlide = after;
                    }

                    return (after != before || movement == SlideMovement.None) ? after : 0;
                }
                catch (Exception)
                {
                    // The show ended or PowerPoint closed while moving: the program moves on its own.
                }
            }

            int newSlide = curSlide;
            switch (movement)
            {
                case SlideMovement.First:
                    newSlide = 1;
                    break;
                case SlideMovement.Previous:
                    newSlide = curSlide - 1;
                    break;
                case SlideMovement.Next:
                    newSlide = curSlide + 1;
                    break;
                case SlideMovement.Last:
                    newSlide = totalSlides;
                    break;
            }

            if (totalSlides > 0)
            {
                curSlide = Math.Max(1, Math.Min(totalSlides, newSlide));
            }

            return 0;
        }

        /// <summary>
        /// Number of slides of a presentation file, as PowerPoint counts them when it opens the file
        /// (without a window); 0 when PowerPoint is not there or cannot open it.
        /// </summary>
        public int SlideCount(string InFileName)
        {
            if (pptApplication == null)
            {
                Init();
            }
            try
            {
                if (pptApplication != null)
                {
                    PowerPoint.Presentation presentation = pptApplication.Presentations.Open(InFileName, MsoTriState.msoTrue, MsoTriState.msoFalse, MsoTriState.msoFalse);
                    int count = presentation.Slides.Count;
                    presentation.Close();
                    return count;
                }
            }
            catch (Exception)
            {
            }

            return 0;
        }

        private PowerPoint.Presentation showPresentation;

        /// <summary>
        /// Opens the presentation file in PowerPoint and runs its slide show from slide InSlide (the
        /// show of the presentation run before is ended first). False when PowerPoint is not there or
        /// cannot open it.
        /// </summary>
        public bool RunSlideShow(string InFileName, int InSlide)
        {
            EndSlideShow();
            if (pptApplication == null)
            {
                Init();
            }
            try
            {
                if (pptApplication != null)
                {
                    showPresentation = pptApplication.Presentations.Open(InFileName, MsoTriState.msoTrue, MsoTriState.msoFalse, MsoTriState.msoFalse);
                    PowerPoint.SlideShowWindow window = showPresentation.SlideShowSettings.Run();
                    if (InSlide > 1)
                    {
                        window.View.GotoSlide(InSlide);
                    }
                    return true;
                }
            }
            catch (Exception)
            {
                EndSlideShow();
            }

            return false;
        }

        /// <summary>Ends the slide show RunSlideShow started and closes its presentation.</summary>
        public void EndSlideShow()
        {
            try
            {
                if (showPresentation != null)
                {
                    if (showPresentation.SlideShowWindow != null)
                    {
                        showPresentation.SlideShowWindow.View.Exit();
                    }
                    showPresentation.Close();
                }
            }
            catch (Exception)
            {
            }
            showPresentation = null;
        }

        private PowerPoint.SlideShowView RunningShowView()
        {
            try
            {
                if (pptApplication != null && pptApplication.SlideShowWindows.Count > 0)
                {
                    return pptApplication.SlideShowWindows[1].View;
                }
            }
            catch (Exception)
            {
            }

            return null;
        }
    }
}
