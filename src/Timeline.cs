using System;
using System.Diagnostics;

namespace Veldatra
{
    /// <summary>
    /// A stopwatch that tracks media playback time and can be paused.
    /// </summary>
    public class Timeline
    {
        private Stopwatch stopwatch = new Stopwatch();
        /// <summary>
        /// IsPaused makes repeated pause or unpause calls harmless, so a second Pause(true) does
        /// not stop the stopwatch twice.
        /// </summary>
        private bool IsPaused;

        // Start timer
        public void Start()
        {
            // Reset comes before Start so every start counts from zero and drops any earlier
            // elapsed time.
            this.stopwatch.Reset();
            this.stopwatch.Start();
            this.IsPaused = false;
        }

        // Pause or unpause the timer
        public TimeSpan Pause(bool PauseTimeline)
        {
            if (PauseTimeline == true)
            {
                // Pause timer if it isn't already paused
                if (this.IsPaused == false)
                {
                    this.stopwatch.Stop();
                    this.IsPaused = true;
                }
            }
            else
            {
                // UnPause timer if it is paused
                if (this.IsPaused == true)
                {
                    this.stopwatch.Start();
                    this.IsPaused = false;
                }
            }
            // The elapsed time is returned in both directions, so a caller always gets the
            // position at the moment of the change.
            return this.stopwatch.Elapsed;
        }

        // Get total media time played
        public TimeSpan GetCurrentPosition()
        {
            return this.stopwatch.Elapsed;
        }

        public void Restart()
        {
            // Restart zeroes the stopwatch and keeps it running, so IsPaused is cleared.
            this.stopwatch.Restart();
            this.IsPaused = false;
        }

        public void TotalStop()
        {
            // Stop timer and reset values
            this.stopwatch.Stop();
            // Stop followed by Reset leaves zero elapsed time, which Stopwatch.Reset would also do
            // alone. IsPaused is not cleared here.
            this.stopwatch.Reset();
        }
    }
}
