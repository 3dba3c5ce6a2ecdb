// Stands in for MAUI's platform dispatcher (IDispatcher / IDispatcherProvider, iOS's main queue): one "main
// thread" that runs what is dispatched to it in order, with a SynchronizationContext so that awaits started on
// it come back to it, timers that tick on it, and MainThread routed to it.
using System.Collections.Concurrent;
using Microsoft.Maui.Dispatching;

namespace Device;

public sealed class MainDispatcher : IDispatcher, IDispatcherProvider
{
    private readonly BlockingCollection<Action> _queue = new();
    private readonly HashSet<Timer> _delays = new();
    private readonly Thread _thread;

    public MainDispatcher()
    {
        _thread = new Thread(Run) { IsBackground = true, Name = "Main" };
        _thread.Start();
    }

    public bool IsDispatchRequired => Thread.CurrentThread != _thread;

    /// <summary>True on the main thread.</summary>
    public bool IsMainThread => !IsDispatchRequired;

    public bool Dispatch(Action action)
    {
        _queue.Add(action);
        return true;
    }

    public bool DispatchDelayed(TimeSpan delay, Action action)
    {
        Timer? timer = null;
        timer = new Timer(_ =>
        {
            lock (_delays)
                _delays.Remove(timer!);
            timer!.Dispose();
            Dispatch(action);
        });
        // Kept referenced until it fires, or the collector could take it first.
        lock (_delays)
            _delays.Add(timer);
        timer.Change(delay < TimeSpan.Zero ? TimeSpan.Zero : delay, Timeout.InfiniteTimeSpan);
        return true;
    }

    public IDispatcherTimer CreateTimer() => new MainTimer(this);

    /// <summary>The main dispatcher on every thread, so the app may be built off the main thread too.</summary>
    public IDispatcher GetForCurrentThread() => this;

    private void Run()
    {
        SynchronizationContext.SetSynchronizationContext(new MainContext(this));
        // The drivers' phones are Russian: the app reads and writes dates and numbers as they do.
        System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo("ru-RU");
        foreach (var action in _queue.GetConsumingEnumerable())
            action();
    }

    private sealed class MainContext(MainDispatcher dispatcher) : SynchronizationContext
    {
        public override void Post(SendOrPostCallback d, object? state) => dispatcher.Dispatch(() => d(state));

        public override void Send(SendOrPostCallback d, object? state)
        {
            if (dispatcher.IsMainThread)
            {
                d(state);
                return;
            }
            using var done = new ManualResetEventSlim();
            dispatcher.Dispatch(() =>
            {
                try { d(state); }
                finally { done.Set(); }
            });
            done.Wait();
        }

        public override SynchronizationContext CreateCopy() => this;
    }

    private sealed class MainTimer(MainDispatcher dispatcher) : IDispatcherTimer
    {
        private Timer? _timer;
        private TimeSpan _interval;

        public TimeSpan Interval
        {
            get => _interval;
            set
            {
                _interval = value;
                if (IsRunning)
                    _timer!.Change(value, IsRepeating ? value : Timeout.InfiniteTimeSpan);
            }
        }

        public bool IsRepeating { get; set; } = true;
        public bool IsRunning { get; private set; }
        public event EventHandler? Tick;

        public void Start()
        {
            if (IsRunning)
                return;
            IsRunning = true;
            _timer = new Timer(_ => dispatcher.Dispatch(OnTick), null, Interval, IsRepeating ? Interval : Timeout.InfiniteTimeSpan);
        }

        public void Stop()
        {
            if (!IsRunning)
                return;
            IsRunning = false;
            _timer?.Dispose();
            _timer = null;
        }

        private void OnTick()
        {
            if (!IsRunning)
                return;
            if (!IsRepeating)
                Stop();
            Tick?.Invoke(this, EventArgs.Empty);
        }
    }
}
