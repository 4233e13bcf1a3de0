using DoubleAgent.Server.Native;

namespace DoubleAgent.Server {
	/// <summary>
	/// The user input that the Command event carries; every member UserInput calls stands in
	/// IDaSvrUserInput2.
	/// </summary>
	public interface IUserInput : IDaSvrUserInput2
	{
	}
}
