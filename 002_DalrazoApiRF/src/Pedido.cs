using System;
using System.Linq;
using Dalrazo.Api.Models;

namespace Dalrazo.Api.RF
{
    public class Pedido
    {
        /// <summary>
        /// Splits a scanned order code into order type and order number, e.g. "PV - 15" with
        /// separador "-" gives ("PV", 15). Any format error is thrown as a plain Exception whose
        /// message is meant for the operator.
        /// </summary>
        public static (string GGPEDTIP_COD, int N_PEDIDO) DescomponerLectura(String p_lecturaPedido, String p_separador)
        {
            // Only the first character of p_separador is used; a null or empty separador throws
            // before any splitting, and a null p_lecturaPedido throws on Split.
            String[] l_partes = p_lecturaPedido
                .Split(new char[] { p_separador[0] })
                .Select((p_parte) => p_parte?.Trim()).ToArray();

            // Exactly one separator must appear: "PV-15" passes, while "PV15" (one part) and
            // "PV-15-2" (three parts) are rejected with the message below.
            if (l_partes.Length != 2)
            {
                throw new Exception("Formato de pedido incorrecto; se esperaba un único carácter separador pero no se ha encontrado o se ha encontrado más de uno.\n" +
                    "No olvide que tiene que indicar Tipo de pedido y número de pedido separados por un \"" + p_separador + "\" pero se indicó \"" + p_lecturaPedido + "\".");
            }

            // The order type is taken as scanned after trimming; an empty string (as in "-15") is
            // not rejected here.
            var l_ggpedtip_cod = l_partes[0];
            int l_n_pedido;

            // Int32.TryParse accepts a sign and surrounding whitespace, so "PV- -3" yields
            // N_PEDIDO -3; values outside the Int32 range fail and throw.
            if (!Int32.TryParse(l_partes[1], out l_n_pedido))
            {
                throw new Exception("Formato de pedido incorrecto; no es un número de pedido válido.\n El número de pedido debe ser un valor numérico pero se indicó " + l_partes[1] +".");
            }
            
            return (l_ggpedtip_cod, l_n_pedido);
        }

        /// <summary>
        /// Descompone una lectura de línea de pedido en su tipo de pedido, número pedido y línea de pedido.
        /// </summary>
        /// <param name="p_lecturaPedido"></param>
        /// <param name="p_separador"></param>
        /// <returns></returns>
        public static (string GGPEDTIP_COD, int N_PEDIDO, int N_LIN) DescomponerLecturaLinea(String p_lecturaPedido, String p_separador)
        {
            // Same splitting rule as DescomponerLectura: only p_separador[0] counts and every part
            // is trimmed.
            String[] l_partes = p_lecturaPedido
                .Split(new char[] { p_separador[0] })
                .Select((p_parte) => p_parte?.Trim()).ToArray();

            // Exactly two separators are required, e.g. "PV-15-3" gives ("PV", 15, 3); "PV-15" or
            // "PV-15-3-1" throw.
            if (l_partes.Length != 3)
            {
                throw new Exception("Formato de pedido incorrecto; se esperaban unicamente dos caracteres separadores.\n" +
                    "No olvide que tiene que indicar Tipo de pedido, número de pedido y número de línea de pedido separados por un \"" + p_separador + "\" pero se indicó \"" + p_lecturaPedido + "\".");
            }

            var l_ggpedtip_cod = l_partes[0];

            int l_n_pedido;

            if (!Int32.TryParse(l_partes[1], out l_n_pedido))
            {
                throw new Exception("Formato de pedido incorrecto; no es un número de pedido válido.\n El número de pedido debe ser un valor numérico pero se indicó " + l_partes[1] + ".");
            }

            int l_n_lin;

            // The line number follows the same Int32 rules as the order number, so zero and
            // negative values pass.
            if (!Int32.TryParse(l_partes[2], out l_n_lin))
            {
                throw new Exception("Formato de pedido incorrecto; no es un número de pedido válido.\n El número de línea debe ser un valor numérico pero se indicó " + l_partes[2] + ".");
            }

            return (l_ggpedtip_cod, l_n_pedido, l_n_lin);
        }

        /// <summary>
        /// Tipo de pedido
        /// </summary>
        public string GGPEDTIP_COD { get; private set; }

        /// <summary>
        /// Número de pedido
        /// </summary>
        public int N_PEDIDO { get; private set; }

        /// <summary>
        /// Campo Observaciones de la cabecera del pedido
        /// </summary>
        public string OBSER { get; private set; }

        /// <summary>
        /// Medio de envío del pedido
        /// </summary>
        public string GGMENVIO_COD { get; private set; }

        /// <summary>
        /// Descripción del medio de envío
        /// </summary>
        public string GGMENVIO_DESCRIP { get; private set; }

        /// <summary>
        /// Código de vehículo del pedido
        /// </summary>
        public string GGVEHICULO_COD { get; private set; }

        /// <summary>
        /// Descripción del vehículo del pedido
        /// </summary>
        public string GGVEHICULO_DESCRIP { get; private set; }

        /// <summary>
        /// Código de cliente del pedido
        /// </summary>
        public int? GGCLIPR_COD { get; private set; }

        /// <summary>
        /// Nombre del cliente del pedido
        /// </summary>
        public string GGCLIPR_NOMBRE { get; private set; }

        /// <summary>
        /// Determina si los albaranes generados a través del RF deben mostrar el campo Albarán valorado.
        /// </summary>
        public bool MostrarAlbaranValorado { get; private set; }

        /// <summary>
        /// Set only through the constructor, unlike the three public-settable flags below.
        /// </summary>
        public bool AlbaranValorado { get; private set; }

        public string MostrarUbicDefDetLotes { get; private set; }

        /// <summary>
        /// Albaranes asociados a un pedido.
        /// </summary>
        public Albaran[] Albaranes { get; private set; }

        /// <summary>
        /// Líneas del pedido
        /// </summary>
        public Linea[] Lineas { get; private set; }

        /// <summary>
        /// Por defecto a false.
        /// </summary>
        public bool BultosPorLinea { get; set; } = false;

        /// <summary>
        /// Public setter, so it can be changed after construction, unlike the header fields above.
        /// </summary>
        public bool DatosEnvioInicial { get; set; }

        /// <summary>
        /// Defaults to false when set through the property; the constructor always overwrites it
        /// with its argument.
        /// </summary>
        public bool PermitirSuperarCantPedido { get; set; } = false;

        /// <summary>
        /// Arrays are stored by reference as given; null Albaranes or Lineas are kept as null.
        /// </summary>
        public Pedido(string p_ggpedtip_cod, int p_n_pedido, string p_obser, string p_ggmenvio_cod, string p_ggmenvio_descrip, string p_ggvehiculo_cod, string p_ggvehiculo_descrip, int? p_ggclipr_cod, string p_ggclipr_nombre, bool p_mostrarAlbaranValorado, bool p_albaranValorado, string p_mostrarUbicacionDefLotes, Albaran[] p_albaranes, Linea[] p_lineas, bool p_bultosPorLinea, bool p_datosEnvioInicial, bool p_permiteSuperarCantPedido)
        {
            GGPEDTIP_COD = p_ggpedtip_cod;
            N_PEDIDO = p_n_pedido;
            OBSER = p_obser;
            GGMENVIO_COD = p_ggmenvio_cod;
            GGMENVIO_DESCRIP = p_ggmenvio_descrip;
            GGVEHICULO_COD = p_ggvehiculo_cod;
            GGVEHICULO_DESCRIP = p_ggvehiculo_descrip;
            GGCLIPR_COD = p_ggclipr_cod;
            GGCLIPR_NOMBRE = p_ggclipr_nombre;
            MostrarAlbaranValorado = p_mostrarAlbaranValorado;
            AlbaranValorado = p_albaranValorado;
            MostrarUbicDefDetLotes = p_mostrarUbicacionDefLotes;
            Albaranes = p_albaranes;
            Lineas = p_lineas;
            BultosPorLinea = p_bultosPorLinea;
            DatosEnvioInicial = p_datosEnvioInicial;
            PermitirSuperarCantPedido = p_permiteSuperarCantPedido;
        }

        /// <summary>
        /// Línea de pedido
        /// </summary>
        public class Linea
        {
            /// <summary>
            /// Nº línea
            /// </summary>
            public int N_LIN { get; private set; }

            /// <summary>
            /// Código artículo
            /// </summary>
            public string GAART_COD { get; private set; }

            /// <summary>
            /// Descripción de la línea de pedido; no es la descripción del artículo.
            /// </summary>
            public string DESCRIP { get; private set; }

            /// <summary>
            /// Descripción del artículo
            /// </summary>
            public string GAART_DESCRIP { get; private set; }

            /// <summary>
            /// Código de almacén en la que hay que retirar el artículo
            /// </summary>
            public string GAALMNOM_COD { get; private set; }

            /// <summary>
            /// Cantidad pendiente
            /// </summary>
            public decimal C_PDTE { get; private set; }

            /// <summary>
            /// Cantidad pendiente 2
            /// </summary>
            public decimal? C_PDTE2 { get; private set; }

            /// <summary>
            /// SN si el artículo de la línea de pedido gestiona lotes
            /// </summary>
            public string GAART_LOTES_SN { get; private set; }

            /// <summary>
            /// SN si el artículo gestia ubicacion
            /// </summary>
            public string GAART_UBIC_SN { get; private set; }

            /// <summary>
            /// Retorna la ubicación por defecto de un articulo.
            /// </summary>
            public string GAUBIC_DEF { get; private set; }

            /// <summary>
            /// Existencias donde el artículo de esta línea de pedido puede ser repuesto.
            /// </summary>
            public Existencias[] Existencias { get; private set; }

            /// <summary>
            /// Typed as object, so callers decide its shape; it is stored without any check.
            /// </summary>
            public object DATOS_DERIVADOS { get; private set; }

            public Linea() { }

            /// <summary>
            /// Parameter order differs from assignment order (descripción del artículo before the
            /// line description, ubicación flag before lotes flag); swapping arguments compiles
            /// silently because both pairs are strings.
            /// </summary>
            public Linea(int p_n_lin, string p_gaart_cod, string p_gaart_descrip, string p_descrip, string p_gaalmnom_cod,decimal p_c_pdte, decimal? p_c_pdte2, string p_gaart_ubic_sn, string p_gaart_lotes_sn, Existencias[] p_existencias, string p_gaubic_def, object p_datos_derivados, string p_recorrido)
            {
                N_LIN = p_n_lin;
                GAART_COD = p_gaart_cod;
                GAART_DESCRIP = p_gaart_descrip;
                DESCRIP = p_descrip;
                GAALMNOM_COD = p_gaalmnom_cod;
                C_PDTE = p_c_pdte;
                C_PDTE2 = p_c_pdte2;
                GAART_LOTES_SN = p_gaart_lotes_sn;
                GAART_UBIC_SN = p_gaart_ubic_sn;
                Existencias = p_existencias;
                GAUBIC_DEF = p_gaubic_def;
                DATOS_DERIVADOS = p_datos_derivados;
                RECORRIDO = p_recorrido;
            }
            /// <summary>
            /// Only set through the constructor's last parameter.
            /// </summary>
            public string RECORRIDO { get; private set; }
        }

        /// <summary>
        /// Albaranes que han sido emitidos por movimientos de existencias que surgen a partir de una posición de pedido.
        /// </summary>
        public class Albaran
        {
            public string GGALBTIP_COD { get; private set; }
            public int N_ALBARAN { get; private set; }
            public DateTime F_ALBARAN { get; private set; }
            public string GGESTADO_COD { get; private set; }

            public Albaran(string p_ggalbtip_cod, int p_n_albaran, DateTime p_f_albaran, string p_ggestado_cod)
            {
                this.GGALBTIP_COD = p_ggalbtip_cod;
                this.N_ALBARAN = p_n_albaran;
                this.F_ALBARAN = p_f_albaran;
                this.GGESTADO_COD = p_ggestado_cod;
            }
        }

        /// <summary>
        /// Existencia de un artículo en una ubicación
        /// </summary>
        public class Existencias
        {
            /// <summary>
            /// Código de ubicación
            /// </summary>
            public string GAUBIC_COD { get; private set; }

            /// <summary>
            /// Número de lote
            /// </summary>
            public string LOTE { get; private set; }

            /// <summary>
            /// Cantidad 1
            /// </summary>
            public decimal C_UNI1 { get; private set; }

            /// <summary>
            /// Cantidad 2
            /// </summary>
            public decimal? C_UNI2 { get; private set; }

            /// <summary>
            /// Fecha de caducidad
            /// </summary>
            public DateTime? F_CADUCIDAD { get; private set; }

            /// <summary>
            /// Queda Reservada 1
            /// </summary>
            public decimal? C_RESFIRM1 { get; private set; }

            /// <summary>
            /// Queda Reservada 2
            /// </summary>
            public decimal? C_RESFIRM2 { get; private set; }

            /// <summary>
            /// Datos derivados de un lote si los hay.
            /// </summary>
            public Object DATOS_DERIVADOS_LOTE { get; private set; }

            public Existencias() { }

            /// <summary>
            /// Only the location, lot and first quantity are mandatory; expiry, derived lot data
            /// and reserved quantities default to null.
            /// </summary>
            public Existencias(String p_gaubic_cod, String p_lote, Decimal p_c_uni1, Decimal? p_c_uni2, DateTime? p_f_caducidad = null, Object p_datosDerivadosLote = null, Decimal? p_c_resfirm1 = null, Decimal? p_c_resfirm2 = null)
            {
                GAUBIC_COD = p_gaubic_cod;
                LOTE = p_lote;
                C_UNI1 = p_c_uni1;
                C_UNI2 = p_c_uni2;
                F_CADUCIDAD = p_f_caducidad;
                DATOS_DERIVADOS_LOTE= p_datosDerivadosLote;
                C_RESFIRM1 = p_c_resfirm1;
                C_RESFIRM2 = p_c_resfirm2;
            }
        }
    }
}
