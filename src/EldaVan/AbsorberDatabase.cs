namespace EldaVan
{
    public class AbsorberDatabase
    {
        public enum EWhichLine
        {
            Default,
            DescriptionLineRead,
            WaitingForBlankLine
        }
    }
}
