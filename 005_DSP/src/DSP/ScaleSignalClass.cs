/*
 * Wraps one float stream of the global stream set so that processing routines, attached as event
 * handlers, can run over a range of its sample indices. ScaleSignalClass passes the stream's
 * samples, the range and a fixed scale to its ScaleFunction handlers. IntegrateSignalClass raises
 * IntegrateFunction instead, adding a per-stream SignalStatus window and itself so handlers can
 * keep state between calls. It also builds a per-sample mean array in one of two ways and later
 * subtracts it in place from the windows whose start positions are queued in m_arrayRemoveMean, so
 * a calculate method has to run before removeGlobalMean.
 */
using System;

namespace DSP
{
	public class ScaleSignalClass
	{
		/// <summary>
		/// Handlers get the stream's own array, since an array cast does not copy it, so their
		/// writes change the stream in place.
		/// </summary>
		public delegate void ScaleSignalHandler(float[] streamData, int start, int end, float scale);

		protected float scale;
		protected GlobalObjects.Stream stream;
		/// <summary>
		/// Companion arrays are set from outside through LinkData and LinkData_DCSecondPole and are
		/// null until then; this class never reads them itself.
		/// </summary>
		protected float[] link;
		protected float[] link_DCSecondPole;


		private ScaleSignalHandler resampleSignalHandler;
		/// <summary>
		/// Custom accessors over the private delegate let OnProcess test for no subscribers and
		/// invoke the delegate directly.
		/// </summary>
		public event ScaleSignalHandler ScaleFunction
		{
			add { resampleSignalHandler += value; }
			remove { resampleSignalHandler -= value; }
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public ScaleSignalClass(GlobalObjects.Stream stream, float scale)
		{
			this.stream = stream;
			this.scale = scale;
			link = null;
			link_DCSecondPole = null;
		}

		/// <summary>
		/// Does nothing when no handler is attached; the cast throws InvalidCastException if the
		/// stream holds int or bool samples.
		/// </summary>
		public virtual void OnProcess(int start, int end)
		{
			if (this.resampleSignalHandler != null)
			{
				this.resampleSignalHandler((float[])stream.Data, start, end, scale);
			}
		}

		public float[] StreamData
		{
			get { return (float[])stream.Data; }
		}

		public String Name
		{
			get { return stream.Name; }
		}

		public float[] LinkData
		{
			get { return link; }
			set { link = value; }
		}

		public float[] LinkData_DCSecondPole
		{
			get { return link_DCSecondPole; }
			set { link_DCSecondPole = value; }
		}

		public String LinkName
		{
			get { return stream.LinkName; }
		}

		public String LinkName_DCSecondPole
		{
			get { return stream.LinkName_DCSecondPole; }
		}
	}

	public class IntegrateSignalClass : ScaleSignalClass
	{
		/// <summary>
		/// Handlers also get the SignalStatus window and the calling object, so they can keep state
		/// across windows and reach m_arrayRemoveMean.
		/// </summary>
		public delegate void IntegrateSignalHandler(float[] streamData, int start, int end, float scale, SignalStatus status, IntegrateSignalClass pISC);
		private SignalStatus status;
		private IntegrateSignalHandler integrateSignalHandler;
		/// <summary>
		/// Holds the start indices of windows that removeGlobalMean clears of the mean; items must
		/// be boxed ints for the cast there.
		/// </summary>
		public System.Collections.ArrayList m_arrayRemoveMean;
		/// <summary>
		/// Per-sample mean built by calculateGlobalMobileMean or calculateGlobalNormalMean; it is
		/// null until one of them runs.
		/// </summary>
		private float[] m_pGlobalMean;

		// Event is defined and raised by class, not by the delegate.
		public event IntegrateSignalHandler IntegrateFunction
		{
			add { integrateSignalHandler += value; }
			remove { integrateSignalHandler -= value; }
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public IntegrateSignalClass(GlobalObjects.Stream stream, float scale, int windowLen) : 
			base(stream, scale)
		{
			// windowLen sizes the status buffer; a value of 0 or less leaves it unallocated, as
			// SignalStatus shows.
			status = new SignalStatus(windowLen);
			m_arrayRemoveMean = new System.Collections.ArrayList();
		}

		public override void OnProcess(int start, int end)
		{
			if (this.integrateSignalHandler != null)
			{
				// Only IntegrateFunction handlers run here, so ScaleFunction handlers attached to
				// this object are not called.
				this.integrateSignalHandler((float[])stream.Data, start, end, scale, status, this);
			}
		}

		public void SetStateLength(int dim)
		{
			status.Length = dim;
			status.Length = dim;
		}

		/// <summary>
		/// Sets each sample whose index is a multiple of chunkSamples to 100; for example,
		/// totalSamples 10 and chunkSamples 4 touch indices 0, 4 and 8, and chunkSamples 0 throws
		/// DivideByZeroException.
		/// </summary>
		public void beautifyWithChunkMarkers(int totalSamples, int chunkSamples)
		{
			for (int i = 0; i < totalSamples; i++)
			{
				if (i % chunkSamples == 0)
				{
					((float[])stream.Data)[i] = 100;
				}
			}
		}

		/// <summary>
		/// Computes a centred running mean. The array keeps the caller's nSize but only whole
		/// periods are filled, so nSize 103 with nPeriod 10 leaves the last 3 entries at 0.
		/// </summary>
		public void calculateGlobalMobileMean(int nSize, int nPeriod)
		{
			m_pGlobalMean = new float[nSize];
			nSize = nPeriod * (int)(System.Math.Floor((double)nSize / nPeriod));
			int dispari;
			if ((nPeriod % 2) != 0)
				dispari = 0;
			else
				dispari = 1;
			// bDispari is true when nPeriod is even, and then the window reaches one sample
			// further right than left.
			bool bDispari = (bool)(dispari != 0);
			int nMetaPeriodo = (int)(System.Math.Floor((double)(nPeriod / 2f)));
			int i;
			double dSum = 0;
			float pSampleWillBeAdded, pSampleWillBeRemoved;
			int count;

			// Preloads the half window to the right of index 0, so each later step needs only one
			// add and one remove.
			dSum = 0;
			for (i = 0; i < nMetaPeriodo; i++)
			{
				dSum = dSum + ((float[])stream.Data)[i];
			}
				
			for (i = 0; i < nSize; i++)
			{
				if (i + nMetaPeriodo < nSize)
					pSampleWillBeAdded = ((float[])stream.Data)[i + nMetaPeriodo];
				else
					pSampleWillBeAdded = 0;
				if (bDispari)
				{
					if (i - nMetaPeriodo >= 0)
						pSampleWillBeRemoved = ((float[])stream.Data)[i - nMetaPeriodo];
					else
						pSampleWillBeRemoved = 0;
				}
				else
				{
					if (i - nMetaPeriodo - 1 >= 0)
						pSampleWillBeRemoved = ((float[])stream.Data)[i - nMetaPeriodo - 1];
					else
						pSampleWillBeRemoved = 0;
				}
				// count is the number of real samples the sum covers, which is smaller near both
				// ends. With nPeriod 5 (nMetaPeriodo 2), index 0 sums samples 0..2 with count 3,
				// while a middle index sums i-2..i+2 with count 5.
				if (bDispari)
				{
					if (i < nMetaPeriodo - 1)
						count = nMetaPeriodo + i + 1;
					else if (i < nSize - nMetaPeriodo)
						count = nPeriod;
					else
						count = nPeriod - (nMetaPeriodo - (nSize - i - 1));
				}
				else
				{
					if (i < nMetaPeriodo)
						count = nMetaPeriodo + i + 1;
					else if (i < nSize - nMetaPeriodo)
						count = nPeriod;
					else
						count = nPeriod - (nMetaPeriodo - (nSize - i - 1));
				}
				// The running sum is a double, and samples outside the truncated range count as 0.
				dSum = dSum + pSampleWillBeAdded - pSampleWillBeRemoved;
				m_pGlobalMean[i] = (float)dSum / count;
			}
		}

		/// <summary>
		/// Computes a block mean: every sample of each full period gets that period's average, so
		/// nPeriod 3 over 1,2,3,7,8,9 gives 2,2,2,8,8,8. Entries past the last full period stay 0.
		/// </summary>
		public void calculateGlobalNormalMean(int nSize, int nPeriod)
		{
			m_pGlobalMean = new float[nSize];
			nSize = nPeriod * (int)(System.Math.Floor((double)nSize / nPeriod));
			int i, j;
			double dSum = 0;

			dSum = 0;
			for (i = 0; i < nSize / nPeriod; i++)
			{
				dSum = 0;
				for (j = i * nPeriod; j < i * nPeriod + nPeriod; j++)
					dSum = dSum + ((float[])stream.Data)[j];
				dSum = dSum / nPeriod;
				for (j = i * nPeriod; j < i * nPeriod + nPeriod; j++)
					m_pGlobalMean[j] = (float)dSum;
			}
		}

		/// <summary>
		/// Subtracts the stored mean in place over nPeriod samples from each queued start. A
		/// calculate method must run first, and each start plus nPeriod must stay inside both
		/// arrays.
		/// </summary>
		public void removeGlobalMean(int nPeriod)
		{
			int nPos;
			int i;

			for (i = 0; i < m_arrayRemoveMean.Count; i++)
			{
				nPos = (int)m_arrayRemoveMean[i];
				for (int j = nPos; j < nPos + nPeriod; j++)
					((float[])stream.Data)[j] -= m_pGlobalMean[j];
			}
		}
	}
}
