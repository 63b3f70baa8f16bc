namespace Obsalin
{
    using Obsalin;
    using Sunny.UI;
    
    
    public partial class FrmIndonetworkCoIdSetting : UIEditForm
    {
    }
}
