/*
 * Contract for applying a ZentanorSkins value through LoadSkin.
 */
namespace ZENTANOR.Common.WinForms
{
    public interface IZentanorSkin
    {
        void LoadSkin(ZentanorSkins zentanorSkin);
    }
}
