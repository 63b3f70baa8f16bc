namespace Obsalin
{
    public class IndonetworkUserImages
    {
        public string external_id { get; set; }
        public int height { get; set; }
        public long id { get; set; }
        public string url { get; set; }
    }
}
