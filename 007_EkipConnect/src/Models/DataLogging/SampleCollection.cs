/*
 * List of samples that Channel.Download fills and Serialize writes out as rows.
 */
using System.Collections.Generic;

namespace EkipConnect.Models.DataLogging
{
	public class SampleCollection : List<Sample>
	{
	}
}
