namespace pelnovel
{
    public class Connection
    {
        /// <summary>
        /// One weld of a connection, as IConnectionWeld lists them. Nothing supplies welds here.
        /// </summary>
        public struct weldStructureData
        {
        }
    }
}
