// Stand-in for the Microsoft Office interop assemblies (Microsoft.Office.Core, Microsoft.Office.Interop.PowerPoint,
// Microsoft.Office.Interop.Word), which drive the installed Office programs over COM. Only what the program calls:
// src/PowerpointDoc.cs connects to PowerPoint and follows its slide show. No Office program is installed here, so
// starting PowerPoint fails the way COM does when the program is not registered (COMException, REGDB_E_CLASSNOTREG).
// The Core and Word namespaces are named in `using` lines only; nothing in them is called.
using System;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Core
{
}

namespace Microsoft.Office.Interop.Word
{
}

namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>The PowerPoint program. Creating it fails: PowerPoint is not installed.</summary>
    public class Application
    {
        private const int REGDB_E_CLASSNOTREG = unchecked((int)0x80040154);

        public Application()
        {
            throw new COMException("PowerPoint is not installed (class not registered).", REGDB_E_CLASSNOTREG);
        }

        public Presentations Presentations
        {
            get { return null; }
        }

        public SlideShowWindows SlideShowWindows
        {
            get { return null; }
        }
    }

    /// <summary>The open presentations.</summary>
    public interface Presentations
    {
        int Count { get; }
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
    }

    public interface SlideShowView
    {
        /// <summary>Position of the showing slide in the show, from 1.</summary>
        int CurrentShowPosition { get; }

        void First();
        void Previous();
        void Next();
        void Last();
    }
}
