// Stand-in for the report server (renderer) behind IControladorImpresion, which can't be had: it
// turns the template name and the parameters into a small one-page PDF and hands it to the destination.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Dalrazo.Api.Impresion
{
    public class ControladorImpresionSimulado : IControladorImpresion
    {
        public object Imprimir(IDbTransaction p_transaccion, string p_plantilla, Dictionary<string, object> p_parametros, IDestinoImpresion p_destino)
        {
            if (string.IsNullOrEmpty(p_plantilla))
                throw new InvalidOperationException("No se ha indicado la plantilla del report.");
            var v_lineas = new[] { "Report: " + p_plantilla }
                .Concat((p_parametros ?? new Dictionary<string, object>()).Select(p_par => p_par.Key + " = " + p_par.Value));
            return p_destino.Entregar(CrearPdf(v_lineas));
        }

        /// <summary>
        /// PDF de una página con una línea de texto (Helvetica) por elemento; solo caracteres ASCII.
        /// </summary>
        static string CrearPdf(IEnumerable<string> p_lineas)
        {
            var v_texto = new StringBuilder("BT /F1 11 Tf 14 TL 50 790 Td\n");
            foreach (var v_linea in p_lineas)
                v_texto.Append('(').Append(new string(v_linea.Select(c => c < 32 || c > 126 ? '?' : c).ToArray())
                    .Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)")).Append(") '\n");
            v_texto.Append("ET");
            var v_objetos = new[] {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 4 0 R >> >> /Contents 5 0 R >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>",
                "<< /Length " + v_texto.Length + " >>\nstream\n" + v_texto + "\nendstream" };
            var v_pdf = new StringBuilder("%PDF-1.4\n");
            var v_posiciones = new List<int>();
            for (int i = 0; i < v_objetos.Length; i++)
            {
                v_posiciones.Add(v_pdf.Length);
                v_pdf.Append(i + 1).Append(" 0 obj\n").Append(v_objetos[i]).Append("\nendobj\n");
            }
            var v_xref = v_pdf.Length;
            v_pdf.Append("xref\n0 ").Append(v_objetos.Length + 1).Append("\n0000000000 65535 f \n");
            foreach (var v_posicion in v_posiciones)
                v_pdf.Append(v_posicion.ToString("D10")).Append(" 00000 n \n");
            v_pdf.Append("trailer\n<< /Size ").Append(v_objetos.Length + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(v_xref).Append("\n%%EOF\n");
            return v_pdf.ToString();
        }
    }
}
