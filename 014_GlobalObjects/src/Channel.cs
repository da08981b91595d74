using System;
using System.Collections;

namespace GlobalObjects
{
	/// <summary>
	/// Channel class definition.
	/// A channel is a data acquisition and processing entity. It has an acquisition step (when it reads
	/// data from a serial port), one or two processing steps (when it operates on the read information),
	/// and a data presentation step (when information is visually presented).
	/// </summary>
	public class Channel
	{

		private OperationType operation;
		private ArrayList nameList; 
		private string mergeName;
		private string sumName;
		private ushort minValue;
		private float scaleFactor;
		private float scale60HzFactor;
		private bool bNominalCurrent;
		private bool isVisible;
		private float scaleShunt15Factor;
		private float scaleShunt20Factor;
			
		/// <summary>
		/// Constructor method. Initializes the vars with defeult values.
		/// Warning: This constructor has been designed to be used only by the
		/// ConfigData class and must not be used directly by anyone else.
		/// </summary>
		public Channel(){

			// Minimum starts at zero, so no value is hidden from graphics unless a configuration
			// sets one.
			this.minValue = 0;
			this.mergeName = null;
			this.sumName = null;
			// All scale factors start at 1 so an unconfigured channel passes data through
			// unchanged.
			this.scaleFactor = 1;
			this.scale60HzFactor = 1;
			this.isVisible = true;
			this.bNominalCurrent = false;
			// NONE means the signal gets no operation until the configuration picks one.
			this.operation = OperationType.NONE;
			this.nameList = new ArrayList();
			this.scaleShunt15Factor = 1;
			this.scaleShunt20Factor = 1;
		
		}
			
		/// <summary>
		/// Returns the Stream name specified by index.
		/// </summary>
		/// <returns>The Stream name if index is within the range. Returns null otherwise.</returns>
		public string GetName( int index ){

			// Out-of-range indexes, including any index on an empty list, return null rather than
			// throwing.
			if((index >= 0) && (index < this.nameList.Count))
				return (string)this.nameList[index];

			return null;
		}

		/// <summary>
		/// Returns the number of Stream names this Channel has.
		/// </summary>
		public int NameListSize{
			get {
				return this.nameList.Count;
			}
		}

		/// <summary>
		/// Adds a Stream name to this Channel.
		/// </summary>
		/// <param name="name">Stream name to be added</param>
		public void AddName( string name ){

			// Null names are ignored, so NameListSize counts only real names and GetName returns
			// null only for a bad index.
			if( name != null)
				this.nameList.Add( name );

		}

		/// <summary>
		/// Returns the Name of the Stream a given Channel will be merged with.
		/// </summary>
		public string MergeName{
			get{
				// Null means the channel is not merged with another stream.
				return mergeName;
			}
			set{
				mergeName = value;
			}
		}

		public string SumName{
			get{
				// Null means the channel is not summed with another stream.
				return sumName;
			}
			set{
				sumName = value;
			}
		}

		/// <summary>
		/// Returns the minimum allowed value in boards to be used in this Channel. At least
		/// for now, minimum value is hard coded in the microcontroller, and must not be sent to it.
		/// It will be necessary, though, to prevent showing this value in graphics.
		/// </summary>
		public ushort Minimum{
			get{
				return minValue;
			}
			set {
				minValue = value;
			}
		}

		/// <summary>
		/// Returns the scale factor that must be applied to data before it is integrated.
		/// </summary>
		public float Scale{
			get{
				return scaleFactor;
			}
			set {
				// Negative values are ignored and the previous factor kept; zero is accepted and
				// would scale the data to zero.
				if( value >= 0)
					scaleFactor = value;
			}
		}

		/// <summary>
		/// Returns the scale 60 Hz factor that must be applied to data before it is integrated.
		/// </summary>
		public float Scale60{
			get{
				return scale60HzFactor;
			}
			set {
				// Same rule as Scale: a negative value leaves the old factor in place.
				if( value >= 0)
					scale60HzFactor = value;
			}
		}



		/// <summary>
		/// Returns the scale 15 Shunt Factor that must be applied to data before it is integrated.
		/// </summary>
		public float ScaleShunt15{
			get{
				return scaleShunt15Factor;
			}
			set {
				// Same rule as Scale: a negative value leaves the old factor in place.
				if( value >= 0)
					scaleShunt15Factor = value;
			}
		}

		/// <summary>
		/// Returns the scale 20 Shunt Factor that must be applied to data before it is integrated.
		/// </summary>
		public float ScaleShunt20{
			get{
				return scaleShunt20Factor;
			}
			set {
				// Same rule as Scale: a negative value leaves the old factor in place.
				if( value >= 0)
					scaleShunt20Factor = value;
			}
		}

		/// <summary>
		/// Returns the Visible flag that indicates whether the this Channel must be drawn in
		/// graphics or not.
		/// </summary>
		public bool Visible{
			get{
				return this.isVisible;
			}
			set{
				this.isVisible= value;
			}
		}

		/// <summary>
		/// Returns the flag that ndicates whether this Channel's value must be multiplied by
		/// the TPU's Nominal Current.
		/// </summary>
		public bool MultByIn{
			get{
				return this.bNominalCurrent;
			}
			set{
				this.bNominalCurrent = value;
			}
		}

		/// <summary>
		/// Returns the operation that this Channel will deliver to its signal.
		/// </summary>
		public OperationType Operation{
			get{
				return operation;
			}
			set {
				operation = value;
			}
		}

		/// <summary>
		/// Method to dump a Channel (i.e., only for debugging).
		/// </summary>
		/// <param name="str">Output string where this channel will be dumped to.</param>
		public void Dump( ref string str ){

			// Appends to the caller's string, so several channels can be dumped one after another
			// into the same text.
			str = str + "Channel:\n--------\n";
			for( int i = 0; i < this.nameList.Count; i++ ){
				str += ("Name: " + this.nameList[i] + "\n");
			}
			if( this.isVisible )
				str += "Is visible\n";
			else
				str += "Is not visible\n";

			// A null merge or sum name prints as an empty string, since string concatenation
			// treats null as empty.
			str = str + "Merge with signal: " + this.mergeName + "\n";
			str = str + "Sum with signal: " + this.sumName + "\n";
			if( this.bNominalCurrent )
				str = str + "Multiply by Nominal Current\n";
			else
				str = str + "Do not multiply by Nominal Current\n";

			str = str + "Integer minimum level: " + this.minValue.ToString() + "\n";
			// Only the base scale factor is written; the 60 Hz and shunt factors and the operation
			// are left out.
			str = str + "Scale factor: " + this.scaleFactor.ToString() + "\n";
		}
	}
}
