namespace CodeStage.AdvancedFPSCounter.Label
{
	/// <summary>
	/// Corner in which to show FPS.
	/// </summary>
	public enum LabelAnchor : byte
	{
		UpperLeft,
		UpperRight,
		LowerLeft,
		LowerRight
	}
}
