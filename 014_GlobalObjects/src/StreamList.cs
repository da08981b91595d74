using System;
using System.Collections;

namespace GlobalObjects
{
	/// <summary>
	/// StreamList class definition.
	/// This class is a collection of Stream elements. These elements are the basic data objects of the
	/// application.
	/// </summary>
	public class StreamList
	{

		/// <summary>
		/// Holds only Stream objects; AddStream is the sole way in, so the casts in GetStream never
		/// fail.
		/// </summary>
		private ArrayList streams;

		/// <summary>
		/// Constructor method. Initializes the underlying ArrayList.
		/// </summary>
		public StreamList( )
		{
			this.streams = new ArrayList();
		}

		/// <summary>
		/// Add a Stream to this StreamList, whatever its name is.
		/// </summary>
		/// <param name="stream">Stream to be added</param>
		public void AddStream( Stream stream ){
			// Null streams are dropped silently, so Size counts only real entries and GetStream
			// never returns a stored null.
			if(stream != null)
				streams.Add(stream);
		}

		/// <summary>
		/// Return a Stream given its index.
		/// </summary>
		/// <param name="index">Stream's index.</param>
		/// <returns>The Stream specified by its index, or null if index is not in this StreamList.
		/// </returns>
		public Stream GetStream( int index ){

			// An out-of-range index gives null instead of throwing; callers must check the result.
			if((index >= 0) && (index < streams.Count))
				return (Stream)streams[index];

			return null;			
		}

		/// <summary>
		/// Returns the size of this StreamList, i.e., the number of Streams inside it.
		/// </summary>
		public int Size{
			get{
				return streams.Count;
			}
		}

		public void Dispose()
		{
			// Clears the list but keeps it usable: later AddStream calls still work.
			this.streams.Clear();
		}
	}
}
