/*
 * Keeps an ordered table of Channel objects alongside a separate list of Page objects. Getters
 * return null for an index outside the list, and adders skip null, so neither list holds null.
 * Dump appends every channel's text in insertion order, and Dispose empties both lists.
 */
using System;
using System.Collections;

namespace GlobalObjects
{
	/// <summary>
	/// DataLoggerType class definition.
	/// It is a table of Channels. This class is to allow separation in several pages.
	/// </summary>
	public class DataLoggerType{

		private ArrayList Channels;
		private ArrayList Pages;
		public DataLoggerType(){
			Channels = new ArrayList();
			Pages = new ArrayList();
		}

		public Channel GetChannel( int index ){
			if( (index >= 0) && (index < Channels.Count) ){
				return (Channel)Channels[index];
			}
			return null;
		}

		public void AddChannel(ref Channel ch ){
			if( ch != null)
				Channels.Add( ch );
		}

		/// <summary>
		/// Equals the number of added channels; three AddChannel calls with non-null channels give
		/// 3.
		/// </summary>
		public int MuxFactor{
			get{
				return (Channels.Count);
			}
		}

		public void AddPage( Page pg ){
			if( pg != null)
				Pages.Add(pg);
		}

		public Page GetPage( int i ){
			if( (i >= 0) && (i < Pages.Count) ){
				return (Page)Pages[i];
			}
			return null;
		}

		public int PagesNumber{
			get{
				return Pages.Count;
			}
		}

		public void Dump( ref string str ){

			for( int i = 0; i < Channels.Count; i++ ){
				((Channel)Channels[i]).Dump(ref str);
			}

		}

		public void Dispose()
		{
			this.Channels.Clear();
			this.Pages.Clear();
		}
	}
}
