/*
 * Carries an AREA code string with no validation attributes on it.
 */
namespace Dalrazo.Api.RF
{
    public class SubMenu
    {
        public string AREA { get; set; }
    }
}
