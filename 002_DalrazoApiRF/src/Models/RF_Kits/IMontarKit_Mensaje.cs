/*
 * Empty base class so error and lot messages share one type.
 */
namespace Dalrazo.Api.RF.Models.RF_Kits
{
    public class IMontarKit_Mensaje
    {
    }
}
