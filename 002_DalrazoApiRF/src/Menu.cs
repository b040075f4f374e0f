/*
 * Builds the menu data a client shows: the available companies, the default company, and an area
 * with its buttons. Each public method runs its reads inside a lambda passed to
 * UtilidadesBd.Ejecutar with the caller's connection. It turns the records from Cs_accspy_pkg into
 * the nested EMP, Area and Boton classes and wraps the result with Resultado.EsOk. Every button's
 * ACCION passes through MapeaAccion, which uses the mapeos table to turn module entries into
 * url_modulo routes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using Dalrazo.Api.Bd;
using Dalrazo.Api.RF.Bd;

namespace Dalrazo.Api.RF
{
    public static class Menu
    {
        /// <summary>
        /// A plain holder for EMPGRUPO_COD, COD and NOMBRE; the empty constructor lets it be filled
        /// through property setters.
        /// </summary>
        public class EMP
        {
            public string EMPGRUPO_COD { get; set; }
            public string COD { get; set; }
            public string NOMBRE { get; set; }

            public EMP() { }

            public EMP(string p_empgrupo_cod, string p_cod, string p_nombre)
            {
                EMPGRUPO_COD = p_empgrupo_cod;
                COD = p_cod;
                NOMBRE = p_nombre;
            }
        }

        /// <summary>
        /// The header of a menu area, taken from one button record, together with the buttons
        /// listed under that area in Botones.
        /// </summary>
        public class Area
        {
            public string COD { get; set; }
            public string ICONO { get; set; }
            public string TEXTO { get; set; }
            public string AREA { get; set; }
            public Boton[] Botones { get; set; }

            public Area() { }

            public Area(string p_cod, string p_icono, string p_texto, string p_area, Boton[] p_botones)
            {
                COD = p_cod;
                ICONO = p_icono;
                TEXTO = p_texto;
                AREA = p_area;
                Botones = p_botones;
            }
        }

        /// <summary>
        /// One menu entry; ACCION holds the value after MapeaAccion has run, not the raw database
        /// text.
        /// </summary>
        public class Boton
        {
            public string COD { get; set; }
            public string ICONO { get; set; }
            public string TEXTO { get; set; }
            public string ACCION { get; set; }
            public string AREA { get; set; }

            public Boton() { }

            public Boton(string p_cod, string p_icono, string p_texto, string p_accion, string p_area)
            {
                COD = p_cod;
                ICONO = p_icono;
                TEXTO = p_texto;
                ACCION = p_accion;
                AREA = p_area;
            }

        }

        /// <summary>
        /// Maps each DAME_EMPRESA record to an EMP, taking COD from EMP_COD and NOMBRE from
        /// EMP_NOMBRE; when there are no records the result is an empty array.
        /// </summary>
        public static Resultado<EMP[]> DameEmpresas(IDbConnection p_conexion)
        {
            return Resultado.EsOk(
                UtilidadesBd.Ejecutar(
                    p_conexion,
                    (IDbTransaction p_transaccion) =>
                    {
                        // The ToArray at the end forces the lazy Select to run inside the lambda
                        // given to UtilidadesBd.Ejecutar, not after that call returns.
                        return Cs_accspy_pkg
                            .DAME_EMPRESA(
                                p_transaccion: p_transaccion
                            )
                            .Select(
                                (Cs_accspy_pkg.IDAME_EMPRESA p_registro) =>
                                {
                                    return new EMP(
                                        p_empgrupo_cod: p_registro.EMPGRUPO_COD,
                                        p_cod: p_registro.EMP_COD,
                                        p_nombre: p_registro.EMP_NOMBRE
                                    );
                                }
                            )
                            .ToArray();
                    }
                )
            ); ;
        }

        /// <summary>
        /// Two steps run in one lambda: DAME_EMPRESA_PREDETERMINADA returns the codes through out
        /// parameters, then Emp_pkg.DAME_NOMBRE looks up the name for those codes, so the two calls
        /// cannot swap order.
        /// </summary>
        public static Resultado<EMP> DameEmpresaPredeterminada(IDbConnection p_conexion)
        {
            return Resultado.EsOk(
                UtilidadesBd.Ejecutar(
                    p_conexion,
                    (IDbTransaction p_transaccion) =>
                    {
                        string empgrupo_cod;
                        string emp_cod;

                        // C# requires out arguments to be assigned when the call returns normally,
                        // so both codes can be used right after it.
                        Cs_accspy_pkg
                            .DAME_EMPRESA_PREDETERMINADA(
                                p_transaccion: p_transaccion,
                                p_empgrupo_cod: out empgrupo_cod,
                                p_emp_cod: out emp_cod
                            );

                        string nombre = Emp_pkg.DAME_NOMBRE(p_transaccion, p_grupo_emp: empgrupo_cod, p_cod: emp_cod);

                        return new EMP(
                            p_empgrupo_cod: empgrupo_cod,
                            p_cod: emp_cod,
                            p_nombre: nombre
                        );
                    }
                )
            );
        }

        /// <summary>
        /// Builds an Area from two reads. DAME_BOTONES lists the buttons under p_area, and
        /// DAME_BOTON fetches the button whose COD equals p_area. That second button supplies the
        /// area's own COD, ICONO, TEXTO and AREA, and its ACCION is dropped.
        /// </summary>
        public static Resultado<Area> DameArea(IDbConnection p_conexion, string p_empgrupo_cod, string p_emp_cod, string p_area)
        {
            return Resultado.EsOk(
                UtilidadesBd.Ejecutar(
                    p_conexion,
                    (IDbTransaction p_transaccion) =>
                    {
                        // The buttons are mapped and materialised with ToArray before the second
                        // read, and each ACCION goes through MapeaAccion.
                        Boton[] botones = Cs_accspy_pkg
                            .DAME_BOTONES(
                                p_transaccion: p_transaccion,
                                p_area: p_area
                            )
                            .Select(
                                (Cs_accspy_pkg.IDAME_BOTONES p_registro) =>
                                {
                                    return new Boton(
                                        p_cod: p_registro.COD,
                                        p_icono: p_registro.ICONO,
                                        p_texto: p_registro.TEXTO,
                                        p_accion: MapeaAccion(p_registro.ACCION),
                                        p_area: p_registro.AREA
                                    );
                                }
                            )
                            .ToArray();

                        // With no matching record, DefaultIfEmpty yields a button whose fields are
                        // null and whose TEXTO is "Menú", so the Area still gets a title; with two
                        // or more records, SingleOrDefault throws InvalidOperationException.
                        Boton boton = Cs_accspy_pkg
                            .DAME_BOTON(
                                p_transaccion: p_transaccion,
                                p_cod: p_area
                            )
                            .Select(
                                (Cs_accspy_pkg.IDAME_BOTON p_registro) =>
                                {
                                    return new Boton(
                                        p_cod: p_registro.COD,
                                        p_icono: p_registro.ICONO,
                                        p_texto: p_registro.TEXTO,
                                        p_accion: MapeaAccion(p_registro.ACCION),
                                        p_area: p_registro.AREA
                                    );
                                }
                            )
                            .DefaultIfEmpty(
                                new Boton(
                                    p_cod: null,
                                    p_icono: null,
                                    p_texto: "Menú",
                                    p_accion: null,
                                    p_area: null
                                )
                            )
                            .SingleOrDefault();

                        return new Area(
                            p_cod: boton.COD,
                            p_icono: boton.ICONO,
                            p_texto: boton.TEXTO,
                            p_area: boton.AREA,
                            p_botones: botones
                        );
                    }
                )
            );
        }

        /// <summary>
        /// Returns the same button list as DameArea without the header lookup, as a bare array; an
        /// area with no buttons gives an empty array.
        /// </summary>
        public static Resultado<Boton[]> DameBotones(IDbConnection p_conexion, string p_empgrupo_cod, string p_emp_cod, string p_area)
        {
            return Resultado.EsOk(
                UtilidadesBd.Ejecutar(
                    p_conexion,
                    (IDbTransaction p_transaccion) =>
                    {
                        Boton[] botones = Cs_accspy_pkg
                            .DAME_BOTONES(
                                p_transaccion: p_transaccion,
                                p_area: p_area
                            )
                            .Select(
                                (Cs_accspy_pkg.IDAME_BOTONES p_registro) =>
                                {
                                    return new Boton(
                                        p_cod: p_registro.COD,
                                        p_icono: p_registro.ICONO,
                                        p_texto: p_registro.TEXTO,
                                        p_accion: MapeaAccion(p_registro.ACCION),
                                        p_area: p_registro.AREA
                                    );
                                }
                            )
                            .ToArray();

                        return botones;
                    }
                )
            );
        }


        /// <summary>
        /// Maps module names taken from "modulo:" actions to route names, and the OrdinalIgnoreCase
        /// comparer makes lookups ignore case. The last two keys add a word after the dll name, so
        /// "Dalrazo.Rf.CambioUbicacion.dll SALIDAS" gives "CambioUbicacion/Salidas" while the bare
        /// dll name gives "CambioUbicacion".
        /// </summary>
        private static readonly Dictionary<string, string> mapeos = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase) {
            { "Dalrazo.Rf.Expedicion.dll", "Expedicion" },
            { "Dalrazo.Rf.Recepcion.dll", "Recepcion" },
            { "Dalrazo.Rf.RecepcionProveedor.dll", "RecepcionProveedor" },
            { "Dalrazo.Rf.Inventario.dll", "Inventario" },
            { "Dalrazo.Rf.CambioUbicacion.dll", "CambioUbicacion" },
            { "Dalrazo.Rf.CambioUbicacion.dll ENTRADAS", "CambioUbicacion/Entradas" },
            { "Dalrazo.Rf.CambioUbicacion.dll SALIDAS", "CambioUbicacion/Salidas" }
        };

        /// <summary>
        /// Rewrites "modulo:" actions into "url_modulo:" routes. For example, "modulo:
        /// Dalrazo.Rf.Inventario.dll" becomes "url_modulo:Inventario". An unknown module keeps its
        /// trimmed name, so "modulo:X" becomes "url_modulo:X". Null, empty or other actions are
        /// returned unchanged.
        /// </summary>
        private static string MapeaAccion(string p_accion)
        {
            if (string.IsNullOrEmpty(p_accion)) return p_accion;
            // The prefix test also ignores case, so an action starting with "MODULO:" is rewritten
            // too.
            if (!p_accion.StartsWith("modulo:", StringComparison.OrdinalIgnoreCase)) return p_accion;

            var i = "modulo:".Length;

            if (i > p_accion.Length) return p_accion;

            // Trimming before the lookup lets "modulo: Dalrazo.Rf.CambioUbicacion.dll ENTRADAS "
            // match its key and give "url_modulo:CambioUbicacion/Entradas"; the inner spacing must
            // still match the key exactly.
            var modulo = p_accion.Substring(i).Trim();

            if (!mapeos.TryGetValue(modulo, out var submodulo)) submodulo = modulo;

            return "url_modulo:" + submodulo;
        }
    }
}
