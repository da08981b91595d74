/*
 * Pairs a name with a tab list created empty; Name starts null.
 */
using System.Collections;

namespace GlobalObjects
{
	public class Page
	{
				
		public string Name;
		public ArrayList TabList;

		public Page()
		{
			TabList = new ArrayList( );
		}
	}
}
