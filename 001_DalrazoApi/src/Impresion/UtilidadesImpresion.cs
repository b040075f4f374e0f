/*
 * Prints one delivery note, its package labels or one invoice. Each public method builds a
 * parameter dictionary whose from/to pairs hold the same document key. The private Imprimir then
 * gets the template for module, document type and option from GGAUTDOC_PKG.DAME_PLANTILLA. It
 * passes that template, the parameters and the destination to the supplied IControladorImpresion.
 * The result is whatever the destination leaves for the caller: the document for
 * DestinoPdfMemoria, null for DestinoImpresora.
 */
using System.Collections.Generic;
using System.Data;
using Dalrazo.Api.Bd;

namespace Dalrazo.Api.Impresion
{
    /// <summary>
    /// Impresión de los documentos de un albarán o una factura: la plantilla sale de la opción de impresión
    /// (GGAUTDOC_PKG.DAME_PLANTILLA) y el report recibe el documento como rango desde/hasta.
    /// </summary>
    public static class UtilidadesImpresion
    {
        /// <summary>
        /// Keeps the caller's p_tip_vc but sends neither the valued flag nor a copy count, so the
        /// report gets only the base delivery-note parameters.
        /// </summary>
        public static object ImprimirAlbaran(IControladorImpresion p_controlador, IDbTransaction p_transaccion, string p_opcion,
            string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggalbtip_cod, int? p_n_albaran, IDestinoImpresion p_destino)
            => ImprimirAlbaran(p_controlador, p_transaccion, p_opcion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran, null, null, p_destino);

        /// <summary>
        /// Overload without p_tip_vc: fixes it to "V", which reaches both the report parameters and
        /// the template lookup.
        /// </summary>
        public static object ImprimirAlbaran(IControladorImpresion p_controlador, IDbTransaction p_transaccion, string p_opcion,
            string p_empgrupo_cod, string p_emp_cod, string p_ggalbtip_cod, int? p_n_albaran, IDestinoImpresion p_destino)
            => ImprimirAlbaran(p_controlador, p_transaccion, p_opcion, p_empgrupo_cod, p_emp_cod, "V", p_ggalbtip_cod, p_n_albaran, null, null, p_destino);

        public static object ImprimirAlbaran(IControladorImpresion p_controlador, IDbTransaction p_transaccion, string p_opcion,
            string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggalbtip_cod, int? p_n_albaran, bool? p_valorado, IDestinoImpresion p_destino)
            => ImprimirAlbaran(p_controlador, p_transaccion, p_opcion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran, p_valorado, null, p_destino);

        /// <summary>
        /// Albarán valorado o no y número de copias, cuando se indican.
        /// </summary>
        public static object ImprimirAlbaran(IControladorImpresion p_controlador, IDbTransaction p_transaccion, string p_opcion,
            string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggalbtip_cod, int? p_n_albaran, bool? p_valorado, int? p_copias,
            IDestinoImpresion p_destino)
        {
            // A new dictionary on every call, so the keys added below never carry over into
            // another print.
            var v_parametros = ParametrosAlbaran(p_opcion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran);
            // The flag is sent only when given, as "S" or "N"; null leaves the key out. Add would
            // throw on a duplicate key, but ParametrosAlbaran never sets p_valorado or p_copias.
            if (p_valorado.HasValue) v_parametros.Add("p_valorado", p_valorado.Value ? "S" : "N");
            if (p_copias.HasValue) v_parametros.Add("p_copias", p_copias.Value);
            // "ALBARANES" plus the delivery-note type pick the template; labels ask with "ALBETIQ"
            // for the same type, so each can resolve to a different template.
            return Imprimir(p_controlador, p_transaccion, "ALBARANES", p_opcion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, v_parametros, p_destino);
        }

        /// <summary>
        /// Label overload without p_tip_vc, fixed to "V" as in the delivery-note overloads.
        /// </summary>
        public static object ImprimirEtiqueta(IControladorImpresion p_controlador, IDbTransaction p_transaccion, string p_opcion,
            string p_empgrupo_cod, string p_emp_cod, string p_ggalbtip_cod, int? p_n_albaran, IDestinoImpresion p_destino)
            => ImprimirEtiqueta(p_controlador, p_transaccion, p_opcion, p_empgrupo_cod, p_emp_cod, "V", p_ggalbtip_cod, p_n_albaran, p_destino);

        /// <summary>
        /// Etiquetas de los bultos de un albarán.
        /// </summary>
        public static object ImprimirEtiqueta(IControladorImpresion p_controlador, IDbTransaction p_transaccion, string p_opcion,
            string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggalbtip_cod, int? p_n_albaran, IDestinoImpresion p_destino)
            => Imprimir(p_controlador, p_transaccion, "ALBETIQ", p_opcion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod,
                ParametrosAlbaran(p_opcion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran), p_destino);

        /// <summary>
        /// Invoice parameters lack paramform and p_plantilla, and the invoice type also serves as
        /// the document type for the template lookup.
        /// </summary>
        public static object ImprimirFactura(IControladorImpresion p_controlador, IDbTransaction p_transaccion, string p_opcion,
            string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_factutipo_cod, int? p_n_factura, IDestinoImpresion p_destino)
        {
            // Both ends of each range hold the same value, narrowing the report to one invoice:
            // type A, number 15 gives A..A and 15..15.
            var v_parametros = new Dictionary<string, object>
            {
                { "p_empgrupo_cod", p_empgrupo_cod },
                { "p_emp_cod", p_emp_cod },
                { "p_tip_vc", p_tip_vc },
                { "p_factutipo_cod_des", p_factutipo_cod },
                { "p_factutipo_cod_has", p_factutipo_cod },
                { "p_n_factura_des", p_n_factura },
                { "p_n_factura_has", p_n_factura },
                { "p_impreso_sn", "N" }
            };
            return Imprimir(p_controlador, p_transaccion, "FACTURAS", p_opcion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_factutipo_cod, v_parametros, p_destino);
        }

        /// <summary>
        /// p_plantilla receives the option code, not the template that DAME_PLANTILLA resolves
        /// later; paramform is fixed to "NO".
        /// </summary>
        private static Dictionary<string, object> ParametrosAlbaran(string p_opcion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc,
            string p_ggalbtip_cod, int? p_n_albaran)
        {
            return new Dictionary<string, object>
            {
                { "p_empgrupo_cod", p_empgrupo_cod },
                { "p_emp_cod", p_emp_cod },
                { "p_tip_vc", p_tip_vc },
                { "p_ggalbtip_cod_des", p_ggalbtip_cod },
                { "p_ggalbtip_cod_has", p_ggalbtip_cod },
                { "p_n_albaran_des", p_n_albaran },
                { "p_n_albaran_has", p_n_albaran },
                { "p_impreso_sn", "N" },
                { "paramform", "NO" },
                { "p_plantilla", p_opcion }
            };
        }

        private static object Imprimir(IControladorImpresion p_controlador, IDbTransaction p_transaccion, string p_modulo, string p_opcion,
            string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_doctip, Dictionary<string, object> p_parametros, IDestinoImpresion p_destino)
        {
            // Arguments are reordered to DAME_PLANTILLA's order (module, document type, option),
            // and the list id is always null. A failure throws DalrazoException before anything
            // reaches the controller or destination.
            var v_plantilla = Ggautdoc_pkg.DAME_PLANTILLA(p_transaccion, p_empgrupo_cod, p_emp_cod, p_modulo, p_doctip, p_opcion, p_tip_vc, null);
            return p_controlador.Imprimir(p_transaccion, v_plantilla, p_parametros, p_destino);
        }
    }
}
