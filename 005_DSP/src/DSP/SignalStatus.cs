/*
 * Keeps the sliding-window state an integrating stream carries between processing calls. It holds
 * a circular buffer of dim slots accessed at its start and end indices, a running total, a status
 * flag, and a scratch buffer handed to an optional Filter handler. Callers read and write through
 * Top and Bottom and advance both indices with RefreshIndexes, so start and end move in step.
 */
namespace DSP
{
	public class SignalStatus
	{
		private int		start;
		private int		end;
		private int		dim;
		/// <summary>
		/// Allocated with 15% spare room beyond the first dim, so Length can later grow into it
		/// without reallocating.
		/// </summary>
		private float	[]		buffer;
		public float	[]		tempbuffer;
		
		public float			mean;
		/// <summary>
		/// Signal current status. See SignalStatusType for details.
		/// </summary>
		public SignalStatusType		signalStatus;

		public SignalStatus(int dim)
		{
			signalStatus = SignalStatusType.Present;
			if (dim > 0)
			{
				// For example, dim 100 gives 115 slots. A dim of 0 or less leaves buffer null and
				// dim 0, so the indexers, Length's setter and RefreshIndexes then fail.
				int len = dim * 115 / 100;
				buffer = new float[len];
				this.dim = dim;
				end = dim - 1;
			}
		}

		public float Top
		{
			get { return buffer[start]; }
			set { buffer[start] = value; }
		}

		public float Bottom
		{
			get { return buffer[end]; }
			set { buffer[end] = value; }
		}

		public void RefreshIndexes()
		{
			// Both indices wrap at dim, not at buffer.Length, so spare slots past dim are not
			// visited.
			start = ((start + 1) % dim);
			end = ((end + 1) % dim);
		}

		public void ResetStatus()
		{
			for (int i = 0; i < dim; i++)
				buffer[i] = 0;
			mean = 0;
			if(tempbuffer != null)
			{
				for (int i = 0; i < tempbuffer.Length; i++)
					tempbuffer[i] = 0;
			}
			signalStatus = SignalStatusType.Silence;
		}

		/// <summary>
		/// Change dimension (length) of the state.
		/// The buffer of may not be cleaned, remaining over heading pointer.
		/// </summary>
		public int Length
		{
			get
			{
				return dim;
			}
			// A request larger than the allocated buffer is ignored silently, for example 120 on a
			// 115-slot buffer. start is kept and only end moves to dim-1.
			set
			{
				if(value <= buffer.Length)
				{
					dim = value;
					end = (dim - 1);
				}

			}
		}

		/// <summary>
		/// Walks from start to end around the ring, adds every slot and returns the total; no
		/// division by dim takes place.
		/// </summary>
		public float ForceMeanCalc()
		{
			int i = start;
			mean = 0;
			while (i != end)
			{
				mean += buffer[i];
				i = ((i + 1) % dim);
			}
			mean += buffer[i];
			return mean;
		}
		public delegate void FilterProcedure(float[] stream, int start, int end, float[] outStream, bool bReset);

		private FilterProcedure FilterFunction;

		public event FilterProcedure Filter
		{
			add { FilterFunction += value; }
			remove { FilterFunction -= value; }
		}

		/// <summary>
		/// tempbuffer is passed as the output array, so AllocTempBuffer must run first or handlers
		/// receive null.
		/// </summary>
		public void DoFilter(float[] stream, int start, int end, bool bReset)
		{
			if(FilterFunction != null)
				FilterFunction(stream, start, end, tempbuffer, bReset);
		}

		public void AllocTempBuffer(int iLen)
		{
			tempbuffer = new float[iLen];
		}

        public bool HasFilterAttached()
        {
            if (FilterFunction != null)
                return true;
            return false;
        }


	}
}
