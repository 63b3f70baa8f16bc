namespace Obsalin
{
    public class IndonetworkShowroomAddress
    {
        public string Pincode { get; set; }
        public string addressLine1 { get; set; }
        public string addressLine2 { get; set; }
        public string locality { get; set; }
        public string city { get; set; }
        public string state { get; set; }
        public string latitude { get; set; }
        public string longitude { get; set; }
    }
}
