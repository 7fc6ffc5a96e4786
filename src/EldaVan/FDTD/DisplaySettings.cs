/*
 * Holds the viewer's choice of slicing axis, the slice index along it, and two decibel weights.
 * Each setter raises Changed so that listeners can redraw. The slice index is kept within the
 * current axis' length and is clamped again whenever the axis changes. The weights become
 * multiplying factors through Toolbox's decibel-to-pressure conversion.
 */
using EldaVan.Material;

namespace EldaVan.FDTD
{
    /// <summary>Which slice of the 3-D field an image shows, and how bright.</summary>
    public class DisplaySettings
    {
        public delegate void ChangedEventHandler();

        private readonly Extent _extent;
        private int _sliceDimensionInt;
        private int _displaySlice;
        private float _weightPressureInDecibels = 80;
        private float _weightBothInDecibels = 80;

        public DisplaySettings(Extent extent, SliceDimension sliceDimension)
        {
            _extent = extent;
            _sliceDimensionInt = (int)sliceDimension;
            // Starts at the middle slice: 64 slices gives slice 32, and 65 gives 32 as well.
            _displaySlice = NumberOfSlices / 2;
        }

        public event ChangedEventHandler Changed;

        public SliceDimension SliceDimension
        {
            get { return (SliceDimension)_sliceDimensionInt; }
            set
            {
                _sliceDimensionInt = (int)value;
                // Clamps again against the new axis' length: slice 90, after switching to an axis
                // with 50 cells, becomes 49.
                _displaySlice = Clamp(_displaySlice);
                OnChanged();
            }
        }

        public int SliceDimensionInt
        {
            get { return _sliceDimensionInt; }
        }

        public int NumberOfSlices
        {
            // The extent along the chosen axis, so it changes whenever SliceDimension does.
            get { return _extent[SliceDimension]; }
        }

        public int DisplaySlice
        {
            get { return _displaySlice; }
            set { SafeSetDisplaySlice(value); }
        }

        public float WeightPressureInDecibels
        {
            get { return _weightPressureInDecibels; }
            set
            {
                _weightPressureInDecibels = value;
                OnChanged();
            }
        }

        public float WeightBothInDecibels
        {
            get { return _weightBothInDecibels; }
            set
            {
                _weightBothInDecibels = value;
                OnChanged();
            }
        }

        /// <summary>Multiplies the pressure so that the weight's level shows at full colour.</summary>
        public float ScalePressure
        {
            // The reciprocal of the weight's pressure, so a pressure at that level maps to 1. If
            // the weight converts to 0.2 Pa, for example, the scale is 5.
            get { return 1 / Toolbox.DecibelsRefSPL0ToPressure(_weightPressureInDecibels); }
        }

        /// <summary>Multiplies the velocity times the impedance so that the weight's level shows at full colour.</summary>
        public float ScaleBoth
        {
            get { return 1 / Toolbox.DecibelsRefSPL0ToPressure(_weightBothInDecibels); }
        }

        /// <summary>Shows the slice, clamped to 0..NumberOfSlices−1.</summary>
        public void SafeSetDisplaySlice(int slice)
        {
            _displaySlice = Clamp(slice);
            OnChanged();
        }

        protected virtual void OnChanged()
        {
            // The null check is needed because invoking an event that has no subscribers would
            // throw.
            if (Changed != null)
                Changed();
        }

        private int Clamp(int slice)
        {
            // Min is applied first, then Max, so with 0 slices the result is 0 rather than −1.
            return System.Math.Max(0, System.Math.Min(slice, NumberOfSlices - 1));
        }
    }
}
