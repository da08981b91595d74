/*
 * Turns sampled signal windows into cleaned, integrated or scaled data. The constructor sets the
 * window length, the sensing threshold and the merge threshold. AttachStream wraps each stream for
 * either integration or scaling and hooks this instance's handlers to the wrapper events.
 * FinalizeAttachments runs once: it sets a common state length from measured periods and resolves
 * named links. After that, ProcessStreams and ProcessStreams2 handle each window range.
 * ProcessStreams2 relies on the links filled in by FinalizeAttachments, and PostProcessStreams
 * runs whole-record passes once the windows are done.
 */
using System;
using System.Collections;
using GlobalObjects;

namespace DSP
{
	/// <summary>
	/// AnalyzeSignalLevel sets these states. IntegrateSignalFunction compares the previous state
	/// with the new one to decide between continuing the running mean and restarting it.
	/// </summary>
	public enum SignalStatusType
	{
		Silence =0,
		Transient ,
		Present
	};
	/// <summary>
	/// Holds two lists of stream wrappers and the per-window tools they call back into. All
	/// window-based helpers read iWinLen, so every range they scan is one window long unless it is
	/// cut short by the array end.
	/// </summary>
	public class DspClass
	{
		private const float pi = (float)3.141593; 
		/// <summary>
		/// Taps of the four-tap FIR in FilterProcedure. filter[0] weights the newest sample and
		/// filter[3] weights the sample three steps back.
		/// </summary>
		private const float b_0 = (float)0.1413658; 
		private const float b_1 = (float)0.4501582; 
		private static float[] filter = {b_0, b_1, b_0, b_0};

		/// <summary>
		/// Samples per window. For AC it is one net period, for example 5000 / 50 = 100, and for DC
		/// it is GlobalParams.Samples.
		/// </summary>
		private int iWinLen;
		/// <summary>
		/// RMS level above which a linked signal replaces a stream in ProcessStreams2. In DC mode
		/// it is also the per-sample threshold for ConditionalMergeSignals. For example, a nominal
		/// current of 5 gives 55 for AC and 50 for DC.
		/// </summary>
		private float channelDistortion = 1;
		/// <summary>
		/// The sample period. IntegrateSignalFunction divides it by the stream scale to get the
		/// per-sample weight passed to Integrate.
		/// </summary>
		public float IntegrationFactor;
		private float[] buffer;
		/// <summary>
		/// Set on the first FinalizeAttachments call so that later calls do nothing.
		/// </summary>
		private bool isFinalized;
		/// <summary>
		/// Minimum peak-minus-mean of the filtered window. Below it the window counts as Silence,
		/// and at or above it the value becomes the flatness tolerance.
		/// </summary>
		private float fSensingThreshold;
		private ArrayList integrateSignalsList;
		private ArrayList scaleSignalsList;
		//
		// Constructor
		//
		public DspClass(float samplingFreq, float nominalNetFreq, float nominalCurrent)
		{
			// Convert.ToInt32 rounds to the nearest integer, so 4000 / 60 = 66.67 gives 67
			// samples.
			if (!GlobalObjects.GlobalParams.bIsDC)
				this.iWinLen = Convert.ToInt32((float)samplingFreq / nominalNetFreq);
			else
				this.iWinLen = GlobalParams.Samples;
			this.IntegrationFactor = 1.0F / samplingFreq;
			this.fSensingThreshold =8; 
			// Sized for the full convolution length of one window with the filter, which is
			// iWinLen + 3.
			buffer = new Single[iWinLen + filter.Length - 1];
			integrateSignalsList = new ArrayList();
			scaleSignalsList = new ArrayList();
            if (!GlobalObjects.GlobalParams.bIsDC)
		        channelDistortion = 11 * nominalCurrent;
            else
                channelDistortion = 10 * nominalCurrent;

			// For these two slave ids the sensing threshold doubles from 8 to 16.
			if (GlobalObjects.GlobalParams.nSlaveId == 85 || GlobalObjects.GlobalParams.nSlaveId == 86 ) 
				fSensingThreshold*=2;
		}
		
		/// <summary>
		/// An op other than the two handled cases adds nothing. scale is kept by the wrapper and is
		/// later passed back to the handler.
		/// </summary>
		public void AttachStream(Stream stream, OperationType op, float scale)
		{
			IntegrateSignalClass isc;
			ScaleSignalClass ssc;
			switch (op)
			{
				case OperationType.INTEGRATE:
					isc = new IntegrateSignalClass(stream, scale, iWinLen);
					this.integrateSignalsList.Add(isc);
					isc.IntegrateFunction += new IntegrateSignalClass.IntegrateSignalHandler(this.IntegrateSignalFunction);
					break;
				case OperationType.SCALE_BY_FACTOR:
					ssc = new ScaleSignalClass(stream, scale);
					this.scaleSignalsList.Add(ssc);
					ssc.ScaleFunction+= new ScaleSignalClass.ScaleSignalHandler(ScaleSignalFunction);
					break;
			}
		}

		public void FinalizeAttachments()
		{
			// The isFinalized guard means later attachments are never length-aligned or
			// link-resolved.
			if (!this.isFinalized)
			{
				//
				// To fit results wherever is possible, were try to force
				// the length of the state to the same length
				//
				isFinalized = true;
				int count = this.integrateSignalsList.Count;
				IntegrateSignalClass isc1 = null;					
				IntegrateSignalClass isc2 = null;					
				//
				// 15% of the window length
				// Show how much is tolerated to accept a length
				// in the receive window
				//
				int tolLen = this.iWinLen * 15 / 100;
				int stateLen;
				int nLen = 0;
				float mean = 0;
				for (int i = 0; i < count; i++)
				{
					isc1 = (IntegrateSignalClass)this.integrateSignalsList[i];
					if (isc1 != null)
					{
						// The period is measured only on the first window of each stream. A failed
						// zero-cross search yields 2, which falls outside tolerance except for
						// very small windows.
						stateLen = FindPeriodLength(isc1.StreamData, 0, this.iWinLen);
						if (Math.Abs(stateLen - iWinLen) < tolLen)
						{
							mean+=(float)stateLen;
							nLen++;
						}
					}
				}
				//
				// Tolerance lapse keeping all signals with the same lenght
				//
				if (nLen > 0)
					mean /= (float)nLen;
				else
					mean = (float)iWinLen;
				stateLen = Convert.ToInt32(mean);
				for (int i = 0; i < count; i++)
				{
					isc1 = (IntegrateSignalClass)this.integrateSignalsList[i];
					if (isc1 != null)
						isc1.SetStateLength(stateLen);
				}
				//
				// Resolve linked signals
				//
				for (int i = 0; i < count; i++)
				{
					isc1 = (IntegrateSignalClass)this.integrateSignalsList[i];
					if (isc1.LinkName != null)
						for (int j = 0; j < count; j++)
						{
							isc2 = (IntegrateSignalClass)this.integrateSignalsList[j];
							if (isc1.LinkName.CompareTo(isc2.Name) == 0)
								isc1.LinkData = isc2.StreamData;
						}
				}
				ScaleSignalClass ssc1 = null;					
				ScaleSignalClass ssc2 = null;					
				count = this.scaleSignalsList.Count;
				for (int i = 0; i < count; i++)
				{
					ssc1 = (ScaleSignalClass)this.scaleSignalsList[i];
					if (ssc1.LinkName != null)
						for (int j = 0; j < count; j++)
						{
							ssc2 = (ScaleSignalClass)this.scaleSignalsList[j];
							if (ssc1.LinkName.CompareTo(ssc2.Name) == 0)
								ssc1.LinkData = ssc2.StreamData;
						}
					// The DC second-pole link is resolved the same way and is consumed only when
					// DC mode uses two sensors.
					if (ssc1.LinkName_DCSecondPole != null)
						for (int j = 0; j < count; j++)
						{
							ssc2 = (ScaleSignalClass)this.scaleSignalsList[j];
							if (ssc1.LinkName_DCSecondPole.CompareTo(ssc2.Name) == 0)
								ssc1.LinkData_DCSecondPole = ssc2.StreamData;
						}
				}
			}
		}

		public void DetachStreams()
		{
			// isFinalized is not reset, so after detaching, a new set of streams will not be
			// finalized.
			this.integrateSignalsList.Clear();
			this.scaleSignalsList.Clear();
		}
		
		public void ProcessStreams(int start, int end)
		{
			int count = this.integrateSignalsList.Count;
			IntegrateSignalClass isc = null;
			for (int i = 0; i < count; i++)
			{
				isc = (IntegrateSignalClass)this.integrateSignalsList[i];
				isc.OnProcess( start, end);
			}
		}

		/// <summary>
		/// Steps run in a fixed order: integrate merges, then scaling of every scale stream, then
		/// scale merges, then the DC pole sum. Scaling all streams first means a linked partner is
		/// already processed when its data is compared or copied.
		/// </summary>
		public void ProcessStreams2(int start, int end)
		{
			int count = this.integrateSignalsList.Count;
			IntegrateSignalClass isc = null;
			for (int i = 0; i < count; i++)
			{
				isc = (IntegrateSignalClass)this.integrateSignalsList[i];
				// The whole window range is replaced by the linked stream when the stream's own
				// RMS exceeds channelDistortion. For example, an RMS of 60 against 55 triggers the
				// replacement.
				if (isc.LinkData != null && TrueRMS(isc.StreamData, start, end) > channelDistortion)
				{
					MergeSignals(isc.StreamData, start, end, isc.LinkData);
				}
			}
			count = this.scaleSignalsList.Count;
			ScaleSignalClass ssc = null;
			for (int i = 0; i < count; i++)
			{
				ssc = (ScaleSignalClass)this.scaleSignalsList[i];
				ssc.OnProcess(start, end);
			}
			for (int i = 0; i < count; i++)
			{
				ssc = (ScaleSignalClass)this.scaleSignalsList[i];
				if (ssc.LinkData != null)
				{
                    if (!GlobalParams.bIsDC)
                    {
				        if (TrueRMS(ssc.StreamData, start, end) > channelDistortion)
				        {
					        MergeSignals(ssc.StreamData, start, end, ssc.LinkData);
				        }
                    }
                    else
                    {
                        // In DC mode the replacement is per sample instead of per window, using
                        // channelDistortion as the sample threshold.
                        ConditionalMergeSignals(ssc.StreamData, start, end, ssc.LinkData, channelDistortion);    
                    }
				}
			}
			//
			// DC with two sensors: add the second pole to the first
			//
			if ((GlobalParams.bIsDC && GlobalParams.nDCNumberOfSensors == 2))
			{
				for (int i = 0; i < count; i++)
				{
					ssc = (ScaleSignalClass)this.scaleSignalsList[i];
					if (ssc.LinkData_DCSecondPole != null)
					{
						 // Adds the second pole's samples onto the first in place, after any merge
						 // has been applied.
						 AddSignals(ssc.StreamData, start, end, ssc.LinkData_DCSecondPole);
					}
				}
			}
		}

		/// <summary>
		/// First removes the global mean from each integrate wrapper over nSize samples. Then it
		/// flags digital streams whose first nSize values change at least once. A flag is only ever
		/// set here, never cleared, and nSize of 1 or less checks nothing.
		/// </summary>
		public void PostProcessStreams(int nSize)
		{
			int count = this.integrateSignalsList.Count;
			IntegrateSignalClass isc = null;
			for (int i = 0; i < count; i++)
			{
				isc = (IntegrateSignalClass)this.integrateSignalsList[i];
				isc.calculateGlobalNormalMean(nSize,iWinLen);
				isc.removeGlobalMean(iWinLen);
			}

			for (int j = 0; j < GlobalParams.Streams.Size; j++)
			{
				Stream str = GlobalParams.Streams.GetStream(j);
				if (str.Type == "Digital")
				{
					for (int i = 0; i < nSize-1; i++)
					{
						if(((bool[])(str.Data))[i] !=  ((bool[])(str.Data))[i + 1] )
						{
							str.InterestingDigital = true;
							break;
						}
					}
				}
			}
		}
		#region Properties(int WindowLen)
		//
		// Signal length in samples of the signal windows
		//		
		public int WindowLen
		{
			get { return this.iWinLen;}
		}
		#endregion
		#region Signal Processing Rutines
		//
		public static void ScaleSignalFunction(float[] stream, int start, int end, float scale) 
		{
			// Divides in place. A scale of zero produces infinities or NaN rather than an
			// exception.
			for (int i = start; i < end; i++)
				stream[i] = stream[i] / scale; 
		}
		//
		// Feed the stream into the status and recalculate its mean
		//
		private void RefreshSignalStatus(float[] stream, int start, int end, SignalStatus status)
		{
			for (int i = start; i < end; i++)
			{
				status.Top = stream[i] / status.Length; 
				status.RefreshIndexes();
			}
			status.ForceMeanCalc();
		}
		//
		//
		//
		private void RemoveMeanSimply(float[] stream, int start, int end) 
		{
			// CalcMean returns 0 for an empty range, so the stream is left unchanged.
			float mean = CalcMean(stream, start, end);
			for (int i = start; i < end; i++) stream[i]-= mean; 
		}
		
		//
		// Remove mobile mean and refresh the status
		//
		private void RemoveMobileMeanAndRefreshStatus(float[] stream, int start, int end, SignalStatus state) 
		{
			float normalizedValue = 0;
			// On the first window the status is seeded with that window's scaled samples, and
			// their mean is subtracted.
			if (start == 0)
			{ 
				RefreshSignalStatus(stream, start, end, state);
				for (int i = start; i < end; i++)
					stream[i] -= state.mean; 
			}
			else
			{
				for (int i = start; i < end; i++)
				{
					normalizedValue =stream[i] / state.Length;
					// Running-mean update that adds the new scaled sample and removes the value
					// read as Top. With Length 4, mean 2, Top 0.5 and sample 6: 2 + 1.5 − 0.5 = 3.
					state.mean = state.mean + normalizedValue - state.Top;		
					stream[i] -= state.mean;
					state.RefreshIndexes();
					// The new scaled sample is written back as Bottom after the indexes move.
					// IntegrateSignalFunction later multiplies it by Length to recover the last
					// raw value.
					state.Bottom = normalizedValue;
				} 
			}
		}
		// 
		// Integrate a window of the signal and remove its mean
		// depending on the signal state
		//
		public void IntegrateSignalFunction(float[] stream, int start, int end, float scale, SignalStatus status , IntegrateSignalClass pISC) 
		{
			// estart and eend are offsets within the filtered buffer and start as the whole
			// window. AnalyzeSignalLevel may narrow them to a flat run.
			int estart = 0, eend = iWinLen;
			SignalStatusType old_state = status.signalStatus;
			//
			// Filter the input to decide the next state
			//
			if (!status.HasFilterAttached())
			{
				status.Filter+= new SignalStatus.FilterProcedure(FilterProcedure);
				status.AllocTempBuffer(filter.Length + iWinLen - 1);
			}
			bool bReset = false;
			status.DoFilter(stream, start, end, bReset);
			// Silence resets the status and leaves the window unintegrated; the zeroing below then
			// clears the whole window.
			if (AnalyzeSignalLevel(status.tempbuffer, ref estart, ref eend, status))
				status.ResetStatus();
			else
			{
				float accu = 0;
				// While the state holds at Present or Transient, integration continues from Bottom
				// × Length and the moving mean is removed. The window start is recorded in
				// m_arrayRemoveMean.
				if ((old_state == SignalStatusType.Present && status.signalStatus == SignalStatusType.Present) || 
					(old_state == SignalStatusType.Transient && status.signalStatus == SignalStatusType.Transient))
				{
					accu = status.Bottom * status.Length;
                
					Integrate(stream, start, end, IntegrationFactor / scale, accu);
					RemoveMobileMeanAndRefreshStatus(stream, start, end, status);
					pISC.m_arrayRemoveMean.Add(start);
				}
				else
				{
					// After a state change, integration restarts from the previous output sample,
					// or from 0 on the first window. The status is then reseeded without removing
					// the mean.
					if (start > 0) 
						accu = stream[start - 1];
					Integrate(stream, start, end, IntegrationFactor / scale, accu);
					RefreshSignalStatus(stream, start, end, status);
				}
			}
			// Shifts the offsets into stream indexes before zeroing. For Transient, the flat run
			// [lost, fost) is cleared. For Present or a new Transient, the analysis leaves lost at
			// fost + 1, so the range is empty and nothing is zeroed.
			estart+=start;
			eend+=start;
			for (int i = estart; i < eend; i++)
				stream[i] = 0;
		}
		//
		// Get the peak of the signal
		//
		public static float Peak(float[] stream, int start, int end)
		{
			// Scans start + 1 to end − 1 by absolute value, seeded with the sample at start as
			// stored.
			float maxVal =  stream[start];
			float tmp;
			{
				for (int i = start + 1; i < end; i++)
				{
					tmp = System.Math.Abs( stream[i] );
					if (tmp > maxVal)
						maxVal = tmp;
				}
			}
			//
			return maxVal;
		} 
		//
		// Get Peak of the signal ignoring sign
		// 
		public static float Peak_anto(float[] stream, int start, int end)
		{
			float maxVal = System.Math.Abs(stream[start]);
			for (int i = start + 1; i < end; i++)
				if (System.Math.Abs(stream[i]) > System.Math.Abs(maxVal))
					maxVal = System.Math.Abs(stream[i]);
			return maxVal;
		}

		//
		// Search for the distance between zero-cross
		//
		public static int ZeroCrossDistance(float[] stream, int start, int end)
		{
			// Needs end strictly inside the array, otherwise it returns −1. Starting from the sign
			// at start, it finds the first crossing and then the crossing back, and returns the
			// gap, which is half a period. A sine of period 100 starting positive gives about 50.
			// A zero sample is treated as non-positive, and if no crossing is found the result is
			// 0.
			if (start >= 0 && end < stream.Length)
			{
				int fost, lost;
				float pole = stream[start];
				// Search for the next zero-cross
				if (pole > 0)
				{
					for (lost = start + 1; lost < end; lost++)
						if (stream[lost] < 0) 
							break;
					fost = lost;
					for (lost = fost; lost < end; lost++)
						if (stream[lost] > 0) 
							break;
				}
				else
				{
					for (lost = start + 1; lost < end; lost++)
						if (stream[lost] > 0) 
							break;
					fost = lost;
					for (lost = fost; lost < end; lost++)
						if (stream[lost] < 0) 
							break;
				}
				return (lost - fost);
			}
			return -1;
		} 
		//
		// Get the peak of the signal
		//
		public static float Peak(float[] stream, int start, int end,
			ref int index)
		{
			float maxVal =  stream[start];
			float tmp;
			// index stays −1 when no later sample beats the seed at start.
			index = -1;
			{
				for (int i = start + 1; i < end; i++)
				{
					tmp = System.Math.Abs( stream[i] );
					if (tmp > maxVal)
					{
						maxVal = tmp;
						index = i;
					}
				}
			}
			//
			return maxVal;

		} 

		public float Max(float[] stream, int start)
		{
			// Seeded with 0, so a window that is entirely negative returns 0. Min likewise returns
			// 0 for a window that is entirely positive.
			float max = 0;
			for (int i = start; i < start + iWinLen; i++)
			{
				if (i >= stream.Length)
					break;
				if (stream[i] > max)
					max = stream[i];
			}
			return max;
		}

		public float Min(float[] stream, int start)
		{
			float min = 0;
			for (int i = start; i < start + iWinLen; i++)
			{
				if (i >= stream.Length)
					break;
				if (stream[i] < min)
					min = stream[i];
			}
			return min;
		}


		public int GetPeakIndex(float[] streamIn, int start, int end)
		{
			// Returns the first index of the largest absolute value. An all-zero range returns 0
			// rather than start.
			float fv, peak = 0;
			int index = 0;
			for (int i = start; i < end; i++)
			{
				if (i >= streamIn.Length)
					break;
				fv = Math.Abs(streamIn[i]);
                if (fv > peak)
                {
                    peak = fv; index = i;
                }
				
			}
			return index;
		}

		private bool Noise(float[] streamIn, int start, float threshold, 
			ref int startIdx, ref int endIdx, ref float mean)
		{
			startIdx = start;
			endIdx = start;
			mean = 0;
			int cnt = 0;
			float lmean = 0;

			// The window average is divided by iWinLen even when the array end clips the sum.
			for (int i = start; i < start + iWinLen; i++)
			{
				if (i >= streamIn.Length)
					break;
				lmean+=streamIn[i];
			}
			lmean/=iWinLen;

			// Looks for runs of samples within threshold of the window average and accepts the
			// first run longer than iWinLen / 3; with iWinLen 100 that is 34 samples. mean returns
			// the run's average. The sample that breaks a run is skipped before the next run
			// starts.
			while (startIdx < streamIn.Length && startIdx < (iWinLen + start))
			{
				while (endIdx < streamIn.Length  && 
					(endIdx < (iWinLen + start) 
					&& Math.Abs(streamIn[endIdx] - lmean) < threshold))
				{
					mean+=streamIn[endIdx];
					endIdx++;
				}			
				cnt = endIdx - startIdx;
				if (cnt != 0)
					mean/=cnt;
				if (cnt > (iWinLen / 3))
					return true;
				else
				{
					mean = 0;
					endIdx++;
					startIdx = endIdx;
				}
			}
			return false;
		}
    
		//
		// Look for an area in the signal silence
		//
		private bool ConstantLevelNoise(float[] streamIn, int start, float threshold, 
			ref int startIdx, ref int endIdx, ref float mean)
		{
			startIdx = start;
			endIdx = start;
			mean = 0;
			int cnt = 0;
			float lmean;

			while (startIdx < streamIn.Length && startIdx < (iWinLen + start))
			{
				// Same run search as Noise, but each run is measured against its own first sample
				// instead of the window average.
				lmean = streamIn[startIdx];
				while (endIdx < streamIn.Length  && 
					(endIdx < (iWinLen + start) 
					&& Math.Abs(streamIn[endIdx] - lmean) < threshold))
				{
					mean+=streamIn[endIdx];
					endIdx++;
				}			
				cnt = endIdx - startIdx;
				if (cnt != 0)
					mean/=cnt;
				if (cnt > (iWinLen / 3))
					return true;
				else
				{
					mean = 0;
					endIdx++;
					startIdx = endIdx;
				}
			}
			return false;
		}
		//
		// Remove the window mean when it matches the peak balance
		//
		private void AlternateMean(float[] stream, int start,
			float threshold, ref float mean)
		{
			float sumx = 0;
			for (int i = start; i < start + iWinLen; i++)
			{
				if (i >= stream.Length)
					break;
				sumx+=stream[i];
			}
			sumx/=iWinLen;
            // Peak balance is computed as max − |min| with both seeded at 0. Only when it lies
            // within threshold of the window average does that average replace the caller's mean;
            // in every case the resulting mean is subtracted from the window.
            float tmp = this.Max(stream, start) - Math.Abs(this.Min(stream, start));
			if (Math.Abs(tmp - sumx) < threshold)
				mean = sumx;
			for (int j = start; j < start + iWinLen; j++)
			{
				if (j >= stream.Length)
					break;
				stream[j]-=mean;	
			}
		}
		//
		//
		//
		private bool Mean(float[] stream, int start, float threshold, 
			ref float mean)
		{
			int startIdx = ushort.MaxValue;
			int endIdx = ushort.MaxValue;
			int i = 0;
			float tmp = 0;
			if (Noise(stream, start, threshold, 
				ref startIdx, ref endIdx, ref tmp))
			{
				// A quiet run spanning the whole window is zeroed outright.
				if ((endIdx - startIdx) == iWinLen)
				{
					for (i = start; i < start + iWinLen; i++)
					{
						if (i >= stream.Length)
							break;
						stream[i] = 0;
					}
				}
				else if (start > 0)
				{
					for (i = start; i < start + iWinLen; i++)
					{
						if (i >= stream.Length)
							break;
						stream[i]-=mean;
					}
				}
				else
				{
					for (i = startIdx; i < endIdx; i++)
						stream[i]-=tmp;
					mean = tmp;
				}
			}
			else
			{
				// With no quiet run, the window average is subtracted and returned.
				mean = 0;
				for (i = start; i < start + iWinLen; i++)
				{
					if (i >= stream.Length)
						break;
					mean+=stream[i];
				}
				mean/=iWinLen;
				for (i = start; i < start + iWinLen; i++)
				{
					if (i >= stream.Length)
						break;
					stream[i]-=mean;
				}
			}
			// Returns true only when the quiet run covered exactly the whole window, which is then
			// zeroed.
			if (startIdx == start && endIdx == (iWinLen + start))
			{
				for (i = startIdx; i < endIdx; i++)
					stream[i] = 0;
				return true;
			}
			return false;
		}
		//
		// Smooth the window and extrapolate its borders
		//
		private void LinearInterpolation(float[] stream , int start)
		{
			int i;
			// Works in place, so each point averages its already-smoothed left neighbour with its
			// raw right neighbour. The window must hold at least three samples.
			for (i = start + 1; i + 1 < iWinLen + start; i++)
				stream[i] = (stream[i - 1] + stream[i + 1]) / 2;
			// The last sample is extrapolated along the line through the two before it, which
			// amounts to s[n−3] + 2m.
			float m = (stream[iWinLen + start - 2] - stream[iWinLen + start - 3]);
			float y = stream[iWinLen + start - 3] - m * (iWinLen + start - 3);
			stream[iWinLen + start - 1] = m*(iWinLen + start - 1) + y;
			// The first sample is extrapolated one step back: 1, 2, 3 gives 0.
			m = (stream[start + 2] - stream[start + 1]);
			y = stream[start + 1] - m;
			stream[start] = y;
		}
		//
		//
		//
		private void RemoveConstantLevels(float[] stream, int start,
			float threshold)
		{
			float mean = 0;
			int startIdx = start;
			int endIdx = start;
			//
			// Search for a constant level 
			//
			if (ConstantLevelNoise(stream, start, threshold, 
				ref startIdx, ref endIdx, ref mean))
			{
				// Only the constant run is shifted by its own level. Without a run, the
				// whole-window average is removed.
				for (int i = startIdx; i < endIdx ; i++)
					stream[i]-= mean;
			}
			else
			{
				mean = 0;
				for (int i = start; i < start + iWinLen; i++)
				{
					if (i >= stream.Length)
						break;
					mean+=stream[i];
				}
				mean/=iWinLen;
				for (int i = start; i < start + iWinLen; i++)
				{
					if (i >= stream.Length)
						break;
					stream[i]-=mean;
				}
			}
		}

		//
		// for one window
		//
		private static float CalcMean(float[] stream, int start, int end)
		{
			float mean = 0;
			for (int i = start; i < end; i++)
				mean+=stream[i];
			if (end != start)
				mean/=(end-start);
			return mean;
		}

		//
		// Remove the mean of a fixed window
		//
		private void RemoveFixedMean(float[] stream, int start, int end,
			bool disable_mean, SignalStatus state)
		{
			// Adds onto the existing state.mean rather than resetting it, and always divides by
			// iWinLen regardless of end − start. disable_mean only skips the subtraction.
			for (int i = start; i < end; i++)
			{
				state.mean+=stream[i];
				state.Top = stream[i] / iWinLen; 
				state.RefreshIndexes();
			}
			state.mean/=iWinLen;
			if (!disable_mean)
			{
				for (int i = start; i < end; i++)
					stream[i] -= state.mean; 
			}
		}
		//
		//
		// Integration function base applied over all signals
		//
		private void Integrate(float[] stream, int start, int end, float factor, float accu) 
		{ 
			// Writes the running sum over the input in place. With factor 0.001, accu 0 and
			// samples 2, 2, the outputs are 0.002 and 0.004.
			for (int i = start; i < end; i++)
			{
				accu+=stream[i] * factor;
				stream[i] = accu;
			}
		}
		//
		// Tell us something about the waveform
		//
		private bool AnalyzeSignalLevel(float[] stream, ref int start, ref int end, 
			SignalStatus status)
		{
			int fost = 0;
			int lost = 0;
			// distortion is the peak minus the mean of the filtered window. Anything under
			// fSensingThreshold is Silence without scanning.
			float mean = CalcMean(stream, start, end);
			float distortion = Peak(stream, start, end) - mean;
			float sample;
			//
			if (distortion < this.fSensingThreshold)
			{
				status.signalStatus = SignalStatusType.Silence;
				return true;
			}
			// Past the early return, distortion always becomes fSensingThreshold, so flatness is
			// judged against the sensing threshold.
			if (distortion >= this.fSensingThreshold)
				distortion = fSensingThreshold;
			//Janela movel
			// [******* ********]
			// [* ******** *****]
			//   [******** ******* ]
			lost = start;
			// Splits the window into runs that stay within distortion of each run's first sample.
			// A run of iWinLen or more is Silence. A run longer than iWinLen / 3 is Transient and
			// narrows start and end to it; with iWinLen 100, a 40-sample run qualifies.
			while (lost < end )
			{
				sample = stream[lost]; 
				fost = lost + 1;
				while (fost < end)
				{
					if (Math.Abs(stream[fost] - sample) > distortion) 
						break;
					fost++;
				}
				// 
				// True silence found
				//
				if ((fost - lost) >= iWinLen)
				{
					status.signalStatus = SignalStatusType.Silence;
					return true;
				}
				//
				// Maybe this is steady or transient (see below)
				//
				else if ((fost - lost) > iWinLen / 3)
				{
					status.signalStatus = SignalStatusType.Transient;
					end = fost;
					start = lost;
					return false;
				}
				lost = fost + 1;
			}
			// With no qualifying run, Silence moves to Transient and any other state becomes
			// Present. lost ends past fost here, giving the caller an empty range.
			if (status.signalStatus == SignalStatusType.Silence)
				status.signalStatus = SignalStatusType.Transient;
			else
				status.signalStatus = SignalStatusType.Present;
			// 
			//
			end = fost;
			start = lost;
			return false;
		}
		//
		//
		//
		#endregion
		#region Stream Differentiator
		public static void Diff(float[] streamIn, float[] streamOut, int start, int end)
		{
			int i;
			// Forward difference, with the last output copying the previous difference. It needs
			// at least two samples.
			for (i = start; i < end - 1; i++)
				streamOut[i] = streamIn[i + 1] - streamIn[i];
			streamOut[i] = streamOut[i - 1];
		}
		#endregion
		//
		//
		//
		#region Methods to Mix Siganls
		public void MergeSignals(float[] streamA, int start, int end, float[] streamB)
		{
			int idx = 0;
			int idxb = 0;
			float m;
			float y;
			int idxPeakA = GetPeakIndex(streamA, start, end);
			int idxPeakB = GetPeakIndex(streamB, start, end);
			// A delay outside 0 to iWinLen − 2 is logged, and delay is then zero in every case.
			// Each sample in range is therefore copied from streamB at the same index.
			int delay = idxPeakB - idxPeakA;
			if (delay > (iWinLen - 2) || delay < 0)
			{
			    Console.WriteLine("delay {0}", delay);
				delay = 0;
			}
            delay = 0;
			for (idx = start; idx < end && idx < streamA.Length; idx++)
			{
				idxb = idx + delay;
				if (idxb < end && idxb < streamA.Length && idxb >= 0)
				{
					streamA[idx] = streamB[idxb];
				}
				else if (idxb >= end)
				{
					// If idxb passes end, the sample is extrapolated along the line through the
					// two preceding streamA samples.
					m = streamA[idx - 1] - streamA[idx - 2];
					y = streamA[idx - 2] - m * (idx - 2);
					streamA[idx] = m * idx + y;
				}
			}
		}
        #region Edit Hardcoded Value
        public void ConditionalMergeSignals(float[] streamA, int start, int end, float[] streamB, float threshold)
        {
            int idx = 0;
            for (idx = start; idx < end ; idx++)
            {
                // Signed comparison, so with threshold 50 a streamB value of 60 is copied but −60
                // is not.
                if (streamB[idx] > threshold)
                {
                    streamA[idx] = streamB[idx];
                }
            }
        }
        #endregion

        public void AddSignals(float[] streamA, int start, int end, float[] streamB)
        {
            int idx = 0;
            // Bounded only by streamA, so streamB must be at least as long over the range.
            for (idx = start; idx < end && idx < streamA.Length ; idx++)
            {
                streamA[idx] += streamB[idx];
            }
        }
		#endregion
		#region Utilities
		//
		// Calculate root mean square value
		//
		public static float TrueRMS(float[] stream, int start, int end)
		{
			float rms = 0;
			// An empty range returns 0. For example, 3, −3, 3, −3 gives 3.
			if (end > start)
			{
				for (int i = start; i < end; i++)
					rms+= stream[i] * stream[i]; 
				rms/= (end - start);
				rms = (float) Math.Sqrt((double)rms);
			}
			//
			return rms;
		}
		//
		//
		//
		public static void Normalize(float[] stream, int start, int end)
		{
			float peak = Peak(stream, start, end);
			// Skips division when the peak is not positive, which leaves all-zero data untouched.
			if (peak > 0)
				for (int i = start; i < end; i++)
					stream[i] = stream[i] / peak;
		}
		//
		//
		//
		public static float[] DFTModule(float[] stream, int start, int end)
		{
			float[] module = null;
			float[] real = null;
			float[] imag = null;
			// Returns null for a null stream or an empty range. Otherwise it performs a direct
			// O(n²) DFT with each bin magnitude divided by the length, so four samples of 1 give 1
			// in bin 0 and about 0 elsewhere.
			if (stream != null && end > start)
			{
				int length = end - start;
				float ffL = length;
				module = new Single[length];
				real = new Single[length];
				imag = new Single[length];
				float step = 0;
				float k = 0;
				for (int i = 0; i < length; i++)
				{
					//	Split up into R and X
					real[i] = 0;
					imag[i] = 0;
					//
					step = -pi * 2 * k / ffL;
					float c = 0;
					for (int j = 0; j < length; j++)
					{
						real[i]+= stream[j + start] * (float)Math.Cos(c * step);
						imag[i]+= stream[j + start] * (float)Math.Sin(c * step);
						c++;
					}

					k++;
				} 
				for (int i = 0; i < length; i++)
					module[i] = (float)Math.Sqrt(real[i] * real[i] + 
						imag[i] * imag[i]) / ffL;
				//
				real = null;
				imag = null;
				//
			}
			return module;
		}
		//
		//
		//
		public static float[] DewFFT(float[] stream, int start, int end)
		{
			float[] module = null;
			if (stream != null && end > start)
			{
				int length = end - start;
				Dew.Math.Vector w = new Dew.Math.Vector(length);
				Dew.Math.Vector wft = new Dew.Math.Vector(length + 2);
				for (int i = 0; i < length; i++)
					w[i] = stream[start + i];

				// Reads wft as interleaved real and imaginary pairs for bins 0 to length / 2. The
				// rest of module stays zero.
				wft.FFT(w);
				module = new Single[length];
				for (int i = 0; i < length / 2 + 1; i++)
					module[i] = (float)Math.Sqrt(Math.Pow(wft[i * 2], 2) + 
						Math.Pow(wft[i*2+1], 2)) / length;
			}
			return module;
		}
		// 
		// Low pass filter
		//
		private void FilterProcedure(float[] stream, int start, int end, float[] outStream, bool bReset)
		{
			// Block convolution with overlap-add. The three tail values left by the previous call
			// are carried into the first three outputs, and output index i matches stream index
			// start + i. outStream must be end − start + 3 long, and the range must hold at least
			// three samples.
			int i = 3;
			int length = outStream.Length;
			outStream[0] = outStream[length - 3];
			outStream[1] = outStream[length - 2];
			outStream[2] = outStream[length - 1];
			outStream[0]+= filter[0] * stream[start];
			outStream[1]+= filter[0] * stream[start + 1] + filter[1] * stream[start];
			outStream[2]+= filter[0] * stream[start+2] + 
				filter[1] * stream[start + 1] + filter[2] * stream[start];
			for (int j = start + 3; j < end; j++)
			{
				outStream[i]= filter[0] * stream[j] + filter[1] * stream[j - 1] + 
					filter[2] * stream[j - 2] + filter[3] * stream[j - 3];
				i++;
			}
			// Stores the partial sums of the last three inputs as the tail for the next call.
			outStream[length - 3] = filter[1] * stream[end - 1] + filter[2] * stream[end - 2] + 
				filter[3] * stream[end - 3];
			outStream[length - 2] = filter[2] * stream[end - 1] + filter[3] * stream[end - 2];
			outStream[length - 1] = filter[3] * stream[end - 1];
		}

		public static float Max(float[] stream, int start, int end, ref int idx)
		{
			float max = stream[start];
			float tmp;
			// idx changes only when a later sample beats the seed at start, so the caller's value
			// remains if the first sample is the extreme. Min behaves the same way.
			for (int i = start + 1; i < end; i++)
			{
				tmp = (float)stream[i];
				if (tmp > max)
				{
					max = tmp;
					idx = i;
				}
			}
			return max;
		}

		public static float Min(float[] stream, int start, int end, ref int idx)
		{
			float min = stream[start];
			float tmp;
			for (int i = start; i < end; i++)
			{
				tmp = (float)stream[i];
				if (tmp < min)
				{
					min = tmp; 
					idx = i;
				}
			}
			return min;
		}
		//
		//
		// Get the apropiate length of this signal
		//
		public static int FindPeriodLength(float[] stream, int start, int end)
		{
			// Doubles the half-period. A −1 failure therefore becomes 2.
			return Math.Abs(ZeroCrossDistance(stream, start, end) * 2);
		}
        //
        public void beautifyWithChunkMarkers(int totalSamples, int chunkSamples)
        {
            // Passes the same sample counts to every integrate wrapper in attachment order.
            int count = integrateSignalsList.Count;
            IntegrateSignalClass isc = null;
            for (int i = 0; i < count; i++)
            {
                isc = (IntegrateSignalClass)integrateSignalsList[i];
                isc.beautifyWithChunkMarkers(totalSamples, chunkSamples );
            }
        }
		#endregion
	}
}
