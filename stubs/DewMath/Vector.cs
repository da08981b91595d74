// Stand-in for Dew.Math.Vector (the Dew.Math library is not served here): a real vector of doubles
// with the members the project calls; FFT hands the work on to MathNet.Numerics.
using MathNet.Numerics.IntegralTransforms;

namespace Dew.Math
{
    public class Vector
    {
        public Vector(int length, bool isComplex = false)
        {
            Values = new VectorValues { Values = new double[length] };
        }

        /// <summary>The vector's storage: Values.Values is the array of its elements.</summary>
        public VectorValues Values { get; }

        public int Length
        {
            get { return Values.Values.Length; }
        }

        public double this[int index]
        {
            get { return Values.Values[index]; }
            set { Values.Values[index] = value; }
        }

        /// <summary>
        /// Forward FFT of the real vector source, unscaled, stored in this vector as re/im pairs of
        /// bins 0..N/2 (this vector needs N + 2 elements for an even N, N + 1 for an odd one).
        /// </summary>
        public void FFT(Vector source, bool conjugateSymmetric = false)
        {
            int n = source.Length;
            var packed = new double[n % 2 == 0 ? n + 2 : n + 1];
            System.Array.Copy(source.Values.Values, packed, n);
            Fourier.ForwardReal(packed, n, FourierOptions.NoScaling);
            System.Array.Copy(packed, Values.Values, System.Math.Min(packed.Length, Length));
        }
    }

    public class VectorValues
    {
        public double[] Values;
    }
}
