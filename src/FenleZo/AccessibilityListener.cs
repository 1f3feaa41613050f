namespace FenleZo {
/// <summary>
/// Implemented by the host application to hear accessibility mode changes; null when the native
/// mode is empty.
/// </summary>
public interface AccessibilityListener {
	void HandleEvent(AccessibilityModeStatus mode);
}

internal unsafe delegate void AccessibilityListenerConverterHandleEventDelegate(std.AccessibilityModeStatusRef* mode);
}
