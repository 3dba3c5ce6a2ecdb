/*
 * Runs transitions between visual states one at a time while still reaching the latest requested
 * state. NextState records the request; Update starts changeState from CurrentState to NextState
 * and, once that finishes without cancellation, runs again to catch up with requests made in the
 * meantime. SkipAnimation applies the pending state at once without animation.
 */
namespace DevExpress.Maui.Core.Internal;
public class DXVisualStateConnector<TState> {
    public delegate Task ChangeState(TState oldValue, TState newValue, bool useAnimation);
    readonly ChangeState changeState;
    readonly Action stop;
    CancellationTokenSource currentTask;

    bool IsCompleted { get; set; }
    public TState NextState { get; private set; }
    public TState CurrentState { get; private set; }
    public bool IsInProgress => currentTask != null;

    public DXVisualStateConnector(TState defaultState, ChangeState changeState, Action stop) {
        NextState = defaultState;
        CurrentState = defaultState;
        this.changeState = changeState;
        this.stop = stop;
    }
    public void Stop() {
        if(currentTask != null) {
            currentTask.Cancel();
            stop();
        }
        currentTask = null;
    }
    /// <summary>
    /// Calls changeState without animation and does not await the Task it returns, then marks the
    /// state as reached.
    /// </summary>
    public void SkipAnimation() {
        Stop();
        var oldState = CurrentState;
        CurrentState = NextState;
        currentTask = null;
        changeState(oldState, CurrentState, false);
        IsCompleted = true;
        
    }
    public void SetNextState(TState state, bool useAnimation = true) {
        if(useAnimation) {
            NextState = state;
            Update();
        } else {
            Stop();
            NextState = state;
            SkipAnimation();
        }
    }
    /// <summary>
    /// Returns while a transition is running; the newer NextState is picked up by the follow-up
    /// Update after it ends. For example, a request for B starts A to B, a request for C made
    /// during that only stores C, and then B to C runs.
    /// </summary>
    async void Update() {
        if(this.currentTask != null)
            return;
        if(IsCompleted && Equals(CurrentState, NextState))
            return;
        var oldState = CurrentState;
        CurrentState = NextState;
        IsCompleted = false;
        var currentTask = new CancellationTokenSource();
        this.currentTask = currentTask;
        await changeState(oldState, CurrentState, true);
        // If Stop or SkipAnimation cleared or replaced the field during the await, this run leaves
        // the state to them.
        if(this.currentTask != currentTask)
            return;
        this.currentTask = null;
        IsCompleted = !currentTask.IsCancellationRequested;
        if(IsCompleted)
            Update();
    }
}
