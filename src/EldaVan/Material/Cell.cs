namespace EldaVan.Material
{
    /// <summary>A solid cell of the room.</summary>
    public class Cell
    {
        private Point _position;
        private int _materialIndex;

        public Cell(Point position, int materialIndex)
        {
            _position = position;
            _materialIndex = materialIndex;
        }

        public Point Position
        {
            get { return _position; }
            set { _position = value; }
        }

        /// <summary>Index into the model's material names.</summary>
        public int MaterialIndex
        {
            get { return _materialIndex; }
            set { _materialIndex = value; }
        }

        /// <summary>The material as the walls hold it: index + 1, since 0 is air.</summary>
        public byte MaterialByte
        {
            get { return (byte)(_materialIndex + 1); }
        }
    }
}
