/*
 * Times a sequence of named steps with one running stopwatch and sends them, along with any extra
 * info entries, as properties of an App Center analytics event. Each step entry records its order
 * number and the milliseconds since the previous step. The values are per-step durations, not
 * cumulative times.
 */
using Microsoft.AppCenter.Analytics;
using System.Collections.Generic;
using System.Diagnostics;

namespace CalmeRia.Utils
{
    public class StepTracker
    {
        private Dictionary<string, string> _steps;
        private Stopwatch _stopwatch;
        private long _laststeptime = 0;
        private int _currentStep = 1;

        public Dictionary<string, string> Properties => _steps;

        public StepTracker(string firstStep = null)
        {
            _stopwatch = new Stopwatch();
            _stopwatch.Start();
            _laststeptime = _stopwatch.ElapsedMilliseconds;

            _steps = new Dictionary<string, string>();
            if (!string.IsNullOrWhiteSpace(firstStep))
                this._steps.Add(firstStep, $"{this._currentStep++}-Step Duration (ms): {this._stopwatch.ElapsedMilliseconds}");
        }

        public void AddStep(string stepName)
        {
            var currentTime = _stopwatch.ElapsedMilliseconds;
            // Step names and info names share one dictionary, so reusing any name throws
            // ArgumentException. Example: with no first step, calls at 120 and 450 ms give "1-Step
            // Duration (ms): 120" and then "2-Step Duration (ms): 330".
            this._steps.Add(stepName, $"{this._currentStep++}-Step Duration (ms): {currentTime - this._laststeptime}");
            // The stopwatch is read again here, so the time spent building the entry is excluded
            // from both this step and the next.
            this._laststeptime = _stopwatch.ElapsedMilliseconds;
        }

        public void AddInfo(string infoName, string infoValue)
        {
            this._steps.Add(infoName, infoValue);
        }

        public void Send(string eventName, string lastStep = null)
        {
            if (lastStep != null)
            {
                var currentTime = _stopwatch.ElapsedMilliseconds;
                this._steps.Add(lastStep, $"{this._currentStep++}-Step Duration (ms): {currentTime - this._laststeptime}");
                this._laststeptime = _stopwatch.ElapsedMilliseconds;
            }

            Analytics.TrackEvent(eventName, this._steps);
        }
    }
}
