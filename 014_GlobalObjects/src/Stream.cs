using System;

namespace GlobalObjects
{
	/// <summary>
	/// Stream class definition. A Stream is composed by a Name (key), Data, isVisible flag 
	/// and Type.
	/// </summary>
	public class Stream
	{

		public object Data;
		public string Name;
		public string LinkName;
		public string LinkName_DCSecondPole;
		public bool IsVisible;
		public string Type;
		public bool InterestingDigital;

		/// <summary>
		/// Constructor method. Receives its Name, Data list and isVisible flag as inputs.
		/// </summary>
		/// <param name="name">Stream's name.</param>
		/// <param name="data">Stream's data.</param>
		/// <param name="isVisible">Stream's visibility.</param>
		public Stream(string name, object data, bool isVisible)
		{
			this.Name = name;
			this.Data = data;
			this.IsVisible = isVisible;
			// Type starts empty rather than null, so string comparisons on a fresh Stream never
			// fail on null.
			this.Type = "";
			// Streams are marked interesting only by later code; a new one is never flagged.
			InterestingDigital = false;
		}

	}
}
