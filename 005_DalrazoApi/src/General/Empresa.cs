/*
 * Plain data object holding two settable string codes, with no behavior.
 */
namespace Dalrazo.Api.General
{
    public class Empresa
    {
        /// <summary>
        /// Both properties stay null until assigned.
        /// </summary>
        public string EMPGRUPO_COD { get; set; }
        public string EMP_COD { get; set; }
    }
}
