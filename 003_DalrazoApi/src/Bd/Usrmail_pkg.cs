/*
 * Reads one page of a user's mail messages from the usrmail table in a single query, with company,
 * client, reference and status names looked up per row. DAME_MENSAJES builds the SQL through
 * Funcion.CrearSql, runs it on the caller's transaction and returns the rows as IMensaje objects,
 * newest first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using System.Diagnostics;

namespace Dalrazo.Api.Bd
{
    public static class Usrmail_pkg
    {
        /// <summary>
        /// Row shape of the query: one read-only property per selected column, with its numbers and
        /// dates typed as nullable.
        /// </summary>
        public interface IMensaje
        {
            DateTime? F_CREACION { get; }
            int? N_INFORME { get; }
            int? N_SEQ { get; }
            string USRTMENSA_COD { get; }
            string TIP_ACCION { get; }
            string USRNOM_ORI { get; }
            string USRNOM_DES { get; }
            string DESCRIPTOR { get; }
            string DESCRIP { get; }
            string RSOCIAL_COD { get; }
            string RSOCIAL_NOMBRE { get; }
            int? GGCLIPR_COD { get; }
            string GGCLIPR_NOMBRE { get; }
            string HIST_SN { get; }
            string RESPTA_SN { get; }
            string USTREFER_COD { get; }
            string USREFER_COD { get; }
            string USREFER_DESCRIP { get; }
            string GGESTCAMPA_COD { get; }
            string GGESTADO_COD { get; }
            string GGESTADO_DESCRIP { get; }
            DateTime? F_LECTURA { get; }
        }


        /// <summary>
        /// If p_bandeja is "R", the method lists messages the user received (usrnom_des); any other
        /// value lists messages the user sent (usrnom_ori). If p_historicos is "A", it returns rows
        /// with hist_sn 'N'; any other value returns rows with 'S'. p_pagina counts from one.
        /// </summary>
        public static IMensaje[] DAME_MENSAJES(IDbTransaction p_transaccion, string p_usrnom_cod, string p_bandeja, string p_historicos, Int64 p_pagina, Int64 p_numeroRegistros)
        {
            Trace.WriteLine("Entrando en DAME_MENSAJES");

            // Only the user code is a bound parameter; the user column, the hist_sn literal and
            // the rownum bounds are written into the text. The inner query orders by f_creacion
            // desc before rownum is taken, so p_pagina 2 with 20 rows gives r between 21 and 40,
            // and p_pagina 0 gives -19 to 0, an empty page.
            var v_sql = Funcion.CrearSql<IEnumerable<IMensaje>, string, string, string, Int64, Int64>(p_transaccion.Connection, (string usrnom_cod, string bandeja, string historicos, Int64 pagina, Int64 numeroRegistros) =>
$@"
select f_creacion, n_informe, n_seq, usrtmensa_cod, tip_accion, usrnom_ori, usrnom_des, descriptor, descrip, 
       rsocial_cod, rsocial_nombre, 
       ggclipr_cod, ggclipr_nombre,
       hist_sn, 
       respta_sn, ustrefer_cod, usrefer_cod, usrefer_descrip, ggestcampa_cod, ggestado_cod, ggestado_descrip, f_lectura
from (
	select rownum r, usrmail.* 
	from (
		select f_creacion, n_informe, n_seq, usrtmensa_cod, tip_accion, usrnom_ori, usrnom_des, descriptor, descrip, 
               rsocial_cod, rsocial_pkg.dame_nombre_rsocial(rsocial_cod) rsocial_nombre, 
               ggclipr_cod, ggclipr_pkg.dame_nombre_cliente(usrmail.empgrupo_cod, usrmail.tip_vc, usrmail.ggclipr_cod) ggclipr_nombre,
               hist_sn, respta_sn, ustrefer_cod, 
               usrefer_cod, (select descrip from usrefer where usrefer.ustrefer_cod = usrmail.ustrefer_cod and usrefer.cod = usrmail.usrefer_cod) usrefer_descrip,
               ggestcampa_cod, 
               ggestado_cod, (select descrip from ggestado where ggestado.tip_vcap = usrmail.tip_vcap and ggestado.cod = usrmail.ggestado_cod) ggestado_descrip, 
               f_lectura
		from usrmail
		where usrnom_{(bandeja == "R" ? "des" : "ori")} = @usrnom_cod
		and hist_sn = '{(historicos == "A" ? "N" : "S")}'
		order by f_creacion desc
	) usrmail
)
where r between {((pagina - 1) * numeroRegistros) + 1} and {pagina * numeroRegistros}
");

            Trace.WriteLine("Lanzando SQL en DAME_MENSAJES");
            var v_resultado = v_sql(p_transaccion, p_usrnom_cod, p_bandeja, p_historicos, p_pagina, p_numeroRegistros);

            Trace.WriteLine("Saliendo en DAME_MENSAJES");

            // ToArray reads every row of the page before returning.
            return v_resultado.ToArray();
        }
    }
}
