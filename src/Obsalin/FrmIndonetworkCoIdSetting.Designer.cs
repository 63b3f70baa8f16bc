namespace Obsalin
{
    using Sunny.UI;
    
    
    public partial class FrmIndonetworkCoIdSetting : UIEditForm
    {
    }
}
