/*
 * The physical interval of one dimension, fixed at construction. Span is Max minus Min with no
 * ordering check, so a reversed range gives a negative span.
 */
namespace EldaVan.Material
{
    public class Range
    {
        private float _min;
        private float _max;

        public Range(float min, float max)
        {
            _min = min;
            _max = max;
        }

        public float Min
        {
            get { return _min; }
        }

        public float Max
        {
            get { return _max; }
        }

        public float Span
        {
            get { return _max - _min; }
        }
    }
}
