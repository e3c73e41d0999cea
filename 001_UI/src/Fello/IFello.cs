namespace Fello {
/// <summary>
/// Wraps local notifications: scheduling by relative seconds or by absolute unix time, and
/// cancelling by label.
/// </summary>
public interface IFello {
    /// <summary>
    /// Fello initialization.
    /// Fello setup.
    /// </summary>
    void Initialize();

    /// <summary>
    /// It should be called on a regular basis by using Timer class.
    /// </summary>
    void Update();

    /// <summary>
    /// Set the local notification.
    /// </summary>
    /// <param name="sec">after the sec.</param>
    /// <param name="message">Notification message.</param>
    /// <param name="label">Label.</param>
    void SetNotification(int sec, string message, string label);

    /// <summary>
    /// Set the specified notification date.
    /// </summary>
    /// <param name="text">Notification message.</param>
    /// <param name="unixtime">unix time.</param>
    /// <param name="label">Label.</param>
    void ScheduleLocalNotification(string text, long unixtime, string label);
    
    /// <summary>
    /// Cancel the specified notification.
    /// </summary>
    /// <param name="label">Label.</param>
    void CancelLocalNotification(string label);

    /// <summary>
    /// Raises the launch from notification event.
    /// </summary>
    /// <param name="param">Label.</param>
    void onLaunchFromNotification(string param);
}


}
