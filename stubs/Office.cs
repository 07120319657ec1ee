// Stand-in for the Microsoft Office interop assemblies (Microsoft.Office.Core, Microsoft.Office.Interop.PowerPoint,
// Microsoft.Office.Interop.Word), which drive the installed Office programs over COM. Only what the program calls.
// PowerPoint: a plain stand-in for the PowerPoint program. It starts (one program shared by every Application object,
// as PowerPoint runs once), opens presentations, counts their slides from the file (a .pptx/.ppsx is a zip with one
// part ppt/slides/slideN.xml per slide; a file that is not such a zip does not open), and runs a presentation's slide
// show: a show window whose view keeps the current position, which First/Previous/Next/Last/GotoSlide move within
// the slides. It draws nothing. The Word namespace is named in `using` lines only; nothing in it is called.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;

namespace Microsoft.Office.Core
{
    public enum MsoTriState
    {
        msoTrue = -1,
        msoFalse = 0,
        msoCTrue = 1,
        msoTriStateToggle = -3,
        msoTriStateMixed = -2
    }
}

namespace Microsoft.Office.Interop.Word
{
}

namespace Microsoft.Office.Interop.PowerPoint
{
    using Microsoft.Office.Core;

    /// <summary>The PowerPoint program. Every Application object is the same running program.</summary>
    public class Application
    {
        private static readonly PresentationsList presentations = new PresentationsList();
        private static readonly ShowWindowsList showWindows = new ShowWindowsList();

        internal static readonly object Sync = new object();

        public Presentations Presentations
        {
            get { return presentations; }
        }

        public SlideShowWindows SlideShowWindows
        {
            get { return showWindows; }
        }

        internal static void ShowStarted(ShowWindow InWindow)
        {
            lock (Sync)
            {
                showWindows.Items.Add(InWindow);
            }
        }

        internal static void ShowEnded(ShowWindow InWindow)
        {
            lock (Sync)
            {
                showWindows.Items.Remove(InWindow);
            }
        }

        internal static void Closed(OnePresentation InPresentation)
        {
            lock (Sync)
            {
                presentations.Items.Remove(InPresentation);
                showWindows.Items.RemoveAll(w => w.Presentation == InPresentation);
            }
        }
    }

    /// <summary>The open presentations, counted from 1.</summary>
    public interface Presentations
    {
        int Count { get; }

        Presentation this[int index] { get; }

        Presentation Open(string FileName, MsoTriState ReadOnly = MsoTriState.msoFalse, MsoTriState Untitled = MsoTriState.msoFalse, MsoTriState WithWindow = MsoTriState.msoTrue);
    }

    public interface Presentation
    {
        string FullName { get; }

        Slides Slides { get; }

        SlideShowSettings SlideShowSettings { get; }

        SlideShowWindow SlideShowWindow { get; }

        void Close();
    }

    public interface Slides
    {
        int Count { get; }
    }

    public interface SlideShowSettings
    {
        SlideShowWindow Run();
    }

    /// <summary>The running slide shows, counted from 1.</summary>
    public interface SlideShowWindows
    {
        int Count { get; }

        SlideShowWindow this[int index] { get; }
    }

    public interface SlideShowWindow
    {
        SlideShowView View { get; }

        Presentation Presentation { get; }
    }

    public interface SlideShowView
    {
        /// <summary>Position of the showing slide in the show, from 1.</summary>
        int CurrentShowPosition { get; }

        void First();
        void Previous();
        void Next();
        void Last();
        void GotoSlide(int Index, MsoTriState ResetSlide = MsoTriState.msoTrue);
        void Exit();
    }

    internal class PresentationsList : Presentations
    {
        internal readonly List<OnePresentation> Items = new List<OnePresentation>();

        public int Count
        {
            get { lock (Application.Sync) { return Items.Count; } }
        }

        public Presentation this[int index]
        {
            get { lock (Application.Sync) { return Items[index - 1]; } }
        }

        public Presentation Open(string FileName, MsoTriState ReadOnly = MsoTriState.msoFalse, MsoTriState Untitled = MsoTriState.msoFalse, MsoTriState WithWindow = MsoTriState.msoTrue)
        {
            OnePresentation presentation = new OnePresentation(FileName, CountSlides(FileName));
            lock (Application.Sync)
            {
                Items.Add(presentation);
            }
            return presentation;
        }

        /// <summary>The slide parts of the file; a file PowerPoint cannot read fails as COM does.</summary>
        private static int CountSlides(string InFileName)
        {
            try
            {
                int count = 0;
                using (ZipArchive zip = ZipFile.OpenRead(InFileName))
                {
                    foreach (ZipArchiveEntry entry in zip.Entries)
                    {
                        if (Regex.IsMatch(entry.FullName, @"^ppt/slides/slide\d+\.xml$", RegexOptions.IgnoreCase))
                        {
                            count++;
                        }
                    }
                }
                return count;
            }
            catch (Exception ex)
            {
                throw new COMException("PowerPoint could not open the file " + InFileName + ": " + ex.Message, unchecked((int)0x80004005));
            }
        }
    }

    internal class OnePresentation : Presentation, Slides, SlideShowSettings
    {
        private readonly string file;
        private readonly int slides;

        internal OnePresentation(string InFile, int InSlides)
        {
            file = Path.GetFullPath(InFile);
            slides = InSlides;
        }

        public string FullName
        {
            get { return file; }
        }

        public Slides Slides
        {
            get { return this; }
        }

        int Slides.Count
        {
            get { return slides; }
        }

        public SlideShowSettings SlideShowSettings
        {
            get { return this; }
        }

        public SlideShowWindow SlideShowWindow { get; private set; }

        public SlideShowWindow Run()
        {
            ShowWindow window = new ShowWindow(this, slides);
            SlideShowWindow = window;
            Application.ShowStarted(window);
            return window;
        }

        public void Close()
        {
            SlideShowWindow = null;
            Application.Closed(this);
        }
    }

    internal class ShowWindowsList : SlideShowWindows
    {
        internal readonly List<ShowWindow> Items = new List<ShowWindow>();

        public int Count
        {
            get { lock (Application.Sync) { return Items.Count; } }
        }

        public SlideShowWindow this[int index]
        {
            get { lock (Application.Sync) { return Items[index - 1]; } }
        }
    }

    internal class ShowWindow : SlideShowWindow, SlideShowView
    {
        private readonly int slides;
        private int position;

        internal ShowWindow(OnePresentation InPresentation, int InSlides)
        {
            Presentation = InPresentation;
            slides = InSlides;
            position = InSlides > 0 ? 1 : 0;
        }

        public Presentation Presentation { get; private set; }

        public SlideShowView View
        {
            get { return this; }
        }

        public int CurrentShowPosition
        {
            get { lock (Application.Sync) { return position; } }
        }

        public void First()
        {
            GotoSlide(1);
        }

        public void Previous()
        {
            GotoSlide(CurrentShowPosition - 1);
        }

        public void Next()
        {
            GotoSlide(CurrentShowPosition + 1);
        }

        public void Last()
        {
            GotoSlide(slides);
        }

        public void GotoSlide(int Index, MsoTriState ResetSlide = MsoTriState.msoTrue)
        {
            lock (Application.Sync)
            {
                if (slides > 0)
                {
                    position = Math.Max(1, Math.Min(slides, Index));
                }
            }
        }

        public void Exit()
        {
            Application.ShowEnded(this);
        }
    }
}
