using System;
using Agilent.SAPhysics.AnalogDemod;

// The caller's part: wrap a handler that prints what it receives.
CompleteEventHandler handler = EventShim1.Create(
    (sender, outputs) => Console.WriteLine($"completed: sender={sender}, outputs={outputs}"));

// The algorithm's part: fire the returned handler when the work completes.
handler("demodulator", "carrier 1.5 GHz, FM deviation 75 kHz");
