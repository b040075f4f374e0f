using System.Web.Http;
using Newtonsoft.Json;
using Dalrazo.Api;
using Dalrazo.Api.Bd;
using Dalrazo.Api.Models;

namespace Dalrazo.Api.TCH
{
	///<summary>Datos de cliente</summary>
	public class Cliente
	{
		///<summary>Grupo</summary>
		[System.ComponentModel.DataAnnotations.Required(
			ErrorMessage="Se debe indicar un grupo de empresas")]
		public string EMPGRUPO_COD {get;set;}

		///<summary>Tipo vc</summary>
		public string TIP_VC { get; set; }

		///<summary>Cod. Cliente</summary>
		[System.ComponentModel.DataAnnotations.Required(
		ErrorMessage="Se debe indicar un código de cliente")]
		public int GGCLIPR_COD {get;set;}

		///<summary>Constructor de instancias</summary>
		public Cliente() {TIP_VC = "V";}
	}

	///<summary>Datos ofertas de cliente</summary>
	public class OfertaV
	{
		///<summary>Grupo</summary>
		public string EMPGRUPO_COD {get;set;}
		///<summary>Empresa</summary>
		public string EMP_COD {get;set;}
		///<summary>Tipo de Oferta</summary>
		public string GGOFETIP_COD {get;set;}
		///<summary>Número de oferta</summary>
		public int? N_OFE {get;set;}
	}

	///<summary>Datos de empresa </summary>
	public class Empresa
	{
		///<summary>Grupo Empresarial</summary>
		[System.ComponentModel.DataAnnotations.Required(
		ErrorMessage="Se debe indicar un grupo de empresas")]
		public string EMPGRUPO_COD {get;set;}

		///<summary>Empresa</summary>
		[System.ComponentModel.DataAnnotations.Required(
		ErrorMessage="Se debe indicar una empresa")]
		public string EMP_COD {get;set;}
	}

	///<summary>Datos pedido Pedidos V</summary>
	public class PedidoV
	{
		///<summary>Grupo empresarial</summary>
		public string EMPGRUPO_COD {get;set;}
		///<summary>Empresa</summary>
		public string EMP_COD {get;set;}
		///<summary>Tipo depedido</summary>
		public string GGPEDTIP_COD {get;set;}
		///<summary>Pedido </summary>
		public int? N_PEDIDO {get;set;}
		///<summary>Empresa Pedido</summary>
		public string EMP_PED {get;set;}
	}

}
