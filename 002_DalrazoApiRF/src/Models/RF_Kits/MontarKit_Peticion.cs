using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.RF.Models.RF_Kits
{
    /// <summary>
    /// Assembly order for a kit: the finished quantity, its lots, and each component with its own
    /// lots. The nested lists are optional and are not validated here.
    /// </summary>
    public class MontarKit_Peticion
    {
        /// <summary>
        /// Código del grupo de empresas
        /// </summary>
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }

        /// <summary>
        /// Código de la empresa
        /// </summary>
        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }

        /// <summary>
        /// Código del artículo a montar
        /// </summary>
        [Required(ErrorMessage = "Se debe indicar una artículo a montar")]
        public string GAART_COD { get; set; }

        /// <summary>
        /// Cantidad del artículo a montar
        /// </summary>
        [Required(ErrorMessage = "Se debe indicar una cantidad a montar")]
        public decimal C_UNID1 { get; set; }

        /// <summary>
        /// Cantidad 2 del artículo a montar
        /// </summary>
        public decimal C_UNID2 { get; set; }

        /// <summary>
        /// Lotes del artículo a montar
        /// </summary>
        public Lote[] Lotes { get; set; }
        /// <summary>
        /// Componentes del artículo a montar
        /// </summary>
        public Componente[] Componentes { get; set; }

        /// <summary>
        /// One component to consume. It carries its own warehouse and lot breakdown.
        /// </summary>
        public class Componente
        {
            /// <summary>
            /// Código del artículo del componente
            /// </summary>
            [Required(ErrorMessage = "Se debe indicar una artículo a montar")]
            public string GAART_COD { get; set; }

            /// <summary>
            /// Código del almacén del componente
            /// </summary>
            [Required(ErrorMessage = "Se debe indicar un almacén")]
            public string GAALMNOM_COD { get; set; }

            /// <summary>
            /// Cantidad del artículo a montar
            /// </summary>
            [Required(ErrorMessage = "Se debe indicar una cantidad a utilizar")]
            public decimal C_UNID1 { get; set; }

            /// <summary>
            /// Cantidad 2 del componente
            /// </summary>
            public decimal? C_UNID2 { get; set; }
            /// <summary>
            /// Precio del componente
            /// </summary>
            public decimal PR_PRECIO { get; set; }
            /// <summary>
            /// Indica si el componente tiene lote (S/N)
            /// </summary>
            public string LOTES_SN { get; set; }
            /// <summary>
            /// Indica si el componente tiene ubicaciones (S/N)
            /// </summary>
            public string UBIC_SN { get; set; }

            /// <summary>
            /// Lotes del componente
            /// </summary>
            public Lote[] Lotes { get; set; }
        }

        /// <summary>
        /// Lot and location split of a quantity. This type is used both for the kit and for each of
        /// its components.
        /// </summary>
        public class Lote
        {
            /// <summary>
            /// Código del lote a utilizar
            /// </summary>
            public string LOTE { get; set; }
            /// <summary>
            /// Código de la ubicación a utilizar
            /// </summary>
            public string GAUBIC_COD { get; set; }
            /// <summary>
            /// Cantidad 1 a utilizar
            /// </summary>
            [Required(ErrorMessage = "Se debe indicar una cantidad")]
            public decimal C_UNID1 { get; set; }
            /// <summary>
            /// Cantidad 2 a utilizar
            /// </summary>
            public decimal C_UNID2 { get; set; }
        }
    }
}
