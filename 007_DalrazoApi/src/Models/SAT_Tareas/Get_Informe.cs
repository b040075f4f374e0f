/*
 * Report response models nested inside an otherwise empty DatosInforme_Respuesta, plus the request
 * that asks for a report. Two layouts are offered: Agrupadas keeps tasks, bonuses, expenses,
 * materials and photos in separate flat arrays, while SinAgrupar repeats each task's fields and
 * carries its own child arrays. Bonus, expense and material rows repeat SATTIP_COD, N_ORDEN and
 * N_TRABAJO so a flat row can be related to its task; photo rows carry no such key. Constructors
 * that take arrays store the references they receive, not copies.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.Models.SAT_Tareas
{
    /// <summary>
    /// Serves only as a container for the nested types; it declares no data of its own.
    /// </summary>
    public class DatosInforme_Respuesta
    {
        public DatosInforme_Respuesta() { }

        /// <summary>
        /// Flat layout: the five arrays are independent of each other, and the constructor accepts
        /// null or empty for any of them and stores what it gets.
        /// </summary>
        public class Agrupadas
        {
            public TareasInforme[] TAREAS { get; set; }
            public BonosInforme[] BONOS { get; set;}
            public GastosInforme[] GASTOS { get; set; }
            public MaterialesInforme[] MATERIALES { get; set; }

            public FotosTareaInforme[] FOTOS { get; set; }

            /// <summary>
            /// Argument order is tasks, bonuses, expenses, materials, photos, matching the property
            /// order.
            /// </summary>
            public Agrupadas(TareasInforme[] p_tareas, BonosInforme[] p_bonos,
                       GastosInforme[] p_gastos, MaterialesInforme[] p_materiales, FotosTareaInforme[] p_fotos)
            {
                TAREAS = p_tareas;
                BONOS = p_bonos;
                GASTOS = p_gastos;
                MATERIALES = p_materiales;
                FOTOS = p_fotos;
            }
        }

        /// <summary>
        /// Nested layout: the same thirteen task fields as TareasInforme, followed by that task's
        /// bonus, expense, material and photo arrays, so one object describes a whole task.
        /// </summary>
        public class SinAgrupar
        {
            public string EMPGRUPO_COD { get; set; }
            public string EMP_COD { get; set; }
            public string SATTIP_COD { get; set; }
            public int? N_ORDEN { get; set; }
            public int? N_TRABAJO { get; set; }
            public string TAREA { get; set; }
            public int? GGCLIPR_COD { get; set; }
            public string GGCLIPR_NOMBRE { get; set; }
            public string GGESTCAMPA_COD { get; set; }
            public string GGESTCAMPA_DESCRIP { get; set; }
            public DateTime? FECHA_INF { get; set; }
            public string ESTADO { get; set; }
            public string FIRMA_SN { get; set; }
            public BonosInforme[] BONOS { get; set; }
            public GastosInforme[] GASTOS { get; set; }
            public MaterialesInforme[] MATERIALES { get; set; }
            public FotosTareaInforme[] FOTOS { get; set; }

            /// <summary>
            /// The thirteen scalar parameters follow the same order as the TareasInforme
            /// constructor, so a task row's fields can be passed straight through with the four
            /// arrays appended; p_fotosTarea lands in FOTOS.
            /// </summary>
            public SinAgrupar(string p_empgrupo_cod, string p_emp_cod, string p_sattip_cod,
                        int? p_n_orden, int? p_n_trabajo, string p_tarea, int? p_ggclipr_cod,
                        string p_ggclipr_nombre, string p_ggestcampa_cod, string p_ggestcampa_descrip,
                        DateTime? p_fecha_inf, string p_estado, string p_firma_sn, BonosInforme[] p_bonos, GastosInforme[] p_gastos,
                        MaterialesInforme[] p_materiales, FotosTareaInforme[] p_fotosTarea)
            {
                EMPGRUPO_COD = p_empgrupo_cod;
                EMP_COD = p_emp_cod;
                SATTIP_COD = p_sattip_cod;
                N_ORDEN = p_n_orden;
                N_TRABAJO = p_n_trabajo;
                TAREA = p_tarea;
                GGCLIPR_COD = p_ggclipr_cod;
                GGCLIPR_NOMBRE = p_ggclipr_nombre;
                GGESTCAMPA_COD = p_ggestcampa_cod;
                GGESTCAMPA_DESCRIP = p_ggestcampa_descrip;
                FECHA_INF = p_fecha_inf;
                ESTADO = p_estado;
                FIRMA_SN = p_firma_sn;
                BONOS = p_bonos;
                GASTOS = p_gastos;
                MATERIALES = p_materiales;
                FOTOS = p_fotosTarea;
            }
        }

        /// <summary>
        /// Task header for the flat layout, without child collections; besides group and company it
        /// carries SATTIP_COD, N_ORDEN and N_TRABAJO, the fields a child row can be matched
        /// against.
        /// </summary>
        public class TareasInforme
        {
            public string EMPGRUPO_COD { get; set; }
            public string EMP_COD { get; set; }
            public string SATTIP_COD { get; set; }
            public int? N_ORDEN { get; set; }
            public int? N_TRABAJO { get; set; }
            public string TAREA { get; set; }
            public int? GGCLIPR_COD { get; set; }
            public string GGCLIPR_NOMBRE { get; set; }
            public string GGESTCAMPA_COD { get; set; }
            public string GGESTCAMPA_DESCRIP { get; set; }
            public DateTime? FECHA_INF { get; set; }
            public string ESTADO { get; set; }
            public string FIRMA_SN { get; set; }

            public TareasInforme(string p_empgrupo_cod, string p_emp_cod, string p_sattip_cod,
                        int? p_n_orden, int? p_n_trabajo, string p_tarea, int? p_ggclipr_cod,
                        string p_ggclipr_nombre, string p_ggestcampa_cod, string p_ggestcampa_descrip,
                        DateTime? p_fecha_inf, string p_estado, string p_firma_sn)
            {
                EMPGRUPO_COD = p_empgrupo_cod;
                EMP_COD = p_emp_cod;
                SATTIP_COD = p_sattip_cod;
                N_ORDEN = p_n_orden;
                N_TRABAJO = p_n_trabajo;
                TAREA = p_tarea;
                GGCLIPR_COD = p_ggclipr_cod;
                GGCLIPR_NOMBRE = p_ggclipr_nombre;
                GGESTCAMPA_COD = p_ggestcampa_cod;
                GGESTCAMPA_DESCRIP = p_ggestcampa_descrip;
                FECHA_INF = p_fecha_inf;
                ESTADO = p_estado;
                FIRMA_SN = p_firma_sn;
            }
        }

        /// <summary>
        /// Bonus row tied to a task only through SATTIP_COD, N_ORDEN and N_TRABAJO, which it shares
        /// with the task header; DURACION is a nullable decimal with no unit or range enforced
        /// here.
        /// </summary>
        public class BonosInforme
        {
            public string SATTIP_COD { get; set; }
            public int? N_ORDEN { get; set; }
            public int? N_TRABAJO { get; set; }
            public string OPERARIO { get; set; }
            public DateTime? FECHA { get; set; }
            public decimal? DURACION { get; set; }
            public string OBSER { get; set; }
            public int? GGCLIPR_COD { get; set; }
            public string GGCLIPR_NOMBRE { get; set; }
            public string GPOPER_COD { get; set; }

            public BonosInforme(string p_sattip_cod, int? p_n_orden, int? p_n_trabajo, string p_operario,
                               DateTime? p_fecha, decimal? p_duracion, string p_obser, int? p_ggclipr_cod,
                               string p_ggclipr_nombre, string p_gpoper_cod)
            {
                SATTIP_COD = p_sattip_cod;
                N_ORDEN = p_n_orden;
                N_TRABAJO = p_n_trabajo;
                OPERARIO = p_operario;
                FECHA = p_fecha;
                DURACION = p_duracion;
                OBSER = p_obser;
                GGCLIPR_COD = p_ggclipr_cod;
                GGCLIPR_NOMBRE = p_ggclipr_nombre;
                GPOPER_COD = p_gpoper_cod;
            }
        }

        /// <summary>
        /// Expense row with the same task key fields as the bonus row, plus the article code,
        /// description and a nullable quantity.
        /// </summary>
        public class GastosInforme
        {
            public string SATTIP_COD { get; set; }
            public int? N_ORDEN { get; set; }
            public int? N_TRABAJO { get; set; }
            public string OPERARIO { get; set; }
            public DateTime? FECHA { get; set; }
            public string GAART_COD { get; set; }
            public string DESCRIP { get; set; }
            public decimal? CANTIDAD { get; set; }
            public int? GGCLIPR_COD { get; set; }
            public string GGCLIPR_NOMBRE { get; set; }
            public string GPOPER_COD { get; set; }

            public GastosInforme(string p_sattip_cod, int? p_n_orden, int? p_n_trabajo, string p_operario,
                        DateTime? p_fecha, string p_gaart_cod, string p_descrip, decimal? p_cantidad,
                        int? p_ggclipr_cod, string p_ggclipr_nombre, string p_gpoper_cod)
            {
                SATTIP_COD = p_sattip_cod;
                N_ORDEN = p_n_orden;
                N_TRABAJO = p_n_trabajo;
                OPERARIO = p_operario;
                FECHA = p_fecha;
                GAART_COD = p_gaart_cod;
                DESCRIP = p_descrip;
                CANTIDAD = p_cantidad;
                GGCLIPR_COD = p_ggclipr_cod;
                GGCLIPR_NOMBRE = p_ggclipr_nombre;
                GPOPER_COD = p_gpoper_cod;
            }
        }

        /// <summary>
        /// Material row keyed to its task the same way; unlike expenses it has no operator, date or
        /// GPOPER_COD, but adds OBSER.
        /// </summary>
        public class MaterialesInforme
        {
            public string SATTIP_COD { get; set; }
            public int? N_ORDEN { get; set; }
            public int? N_TRABAJO { get; set; }
            public string GAART_COD { get; set; }
            public string DESCRIP { get; set; }
            public decimal? CANTIDAD { get; set; }
            public int? GGCLIPR_COD { get; set; }
            public string GGCLIPR_NOMBRE { get; set; }
            public string OBSER { get; set; }

            public MaterialesInforme(string p_sattip_cod, int? p_n_orden, int? p_n_trabajo, string p_gaart_cod,
                        string p_descrip, decimal? p_cantidad, int? p_ggclipr_cod, string p_ggclipr_nombre,
                        string p_obser)
            {
                SATTIP_COD = p_sattip_cod;
                N_ORDEN = p_n_orden;
                N_TRABAJO = p_n_trabajo;
                GAART_COD = p_gaart_cod;
                DESCRIP = p_descrip;
                CANTIDAD = p_cantidad;
                GGCLIPR_COD = p_ggclipr_cod;
                GGCLIPR_NOMBRE = p_ggclipr_nombre;
                OBSER = p_obser;
            }
        }

        /// <summary>
        /// Photo row with no task key fields, so in the Agrupadas layout a photo cannot be matched
        /// to a task from its own data; in SinAgrupar it sits under its task's FOTOS array.
        /// </summary>
        public class FotosTareaInforme
        {
            public string COD_DESCR { get; set; }
            public string DESCRIP { get; set; }
            public string FICHERO { get; set; }
            public string EXTENSION { get; set; }

            /// <summary>
            /// Order is code, description, file, extension, which differs from Documentos_Respuesta
            /// in SAT_Tareas, where the file comes before the description; positional callers must
            /// follow each type's own order.
            /// </summary>
            public FotosTareaInforme(string p_cod_descr,string p_descrip, string p_fichero, string p_extension)
            {
                COD_DESCR = p_cod_descr;
                DESCRIP = p_descrip;
                FICHERO = p_fichero;
                EXTENSION = p_extension;
            }
        }
    }

    /// <summary>
    /// Report request: group and company codes are required; the five flag strings are optional and
    /// carry no attribute, so any value, including null, passes validation.
    /// </summary>
    public class DatosInforme_Peticion
    {
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }

        public string RESTRIC_SN { get; set; }
        public string PARAM_RESTRIC_SN { get; set; }
        public string AGRUPAR_SN { get; set; }
        public string DETALLE_SON { get; set; }
        public string FIRMA_SN { get; set; }
    }
}
