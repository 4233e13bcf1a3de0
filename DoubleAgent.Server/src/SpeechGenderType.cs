namespace DoubleAgent.Server {
	/// <summary>
	/// The gender of a voice; Neutral stands for any.
	/// </summary>
	public enum SpeechGenderType
	{
		Neutral = 0,
		Female = 1,
		Male = 2
	}
}
