using System;
using Dalrazo.Api.RF;
using Xunit;

namespace Dalrazo.Tests.RF
{
    /// <summary>
    /// Lectura de etiquetas GS1-128 (R12).
    /// </summary>
    public class CodigosTests
    {
        const string GS = "\x1d";

        [Fact]
        public void GS1_128_lee_identificadores_fijos_y_variables_separados_por_GS()
        {
            var v_ids = FormatoGS1_128.ObtenerIdentificadores(GS + "0112345678901234" + "10LOTE-7" + GS + "17250131" + "3712");

            Assert.Equal("12345678901234", v_ids.ObtenerValor("01"));
            Assert.Equal("LOTE-7", v_ids.ObtenerValor("10"));
            Assert.Equal(new DateTime(2025, 1, 31), v_ids.ObtenerValor<DateTime>("17"));
            Assert.Equal(12, v_ids.ObtenerValor<int>("37"));
            Assert.False(v_ids.Leido("00"));
        }

        [Fact]
        public void GS1_128_sin_GS_el_variable_se_queda_el_resto_y_lo_que_no_casa_es_null()
        {
            var v_ids = FormatoGS1_128.ObtenerIdentificadores("10LOTE-717250131");

            Assert.Equal("LOTE-717250131", Assert.Single(v_ids).Valor);
            Assert.Null(FormatoGS1_128.ObtenerIdentificadores("0112345"));
            Assert.Null(FormatoGS1_128.ObtenerIdentificadores("10" + new string('X', 21)));
        }
    }
}
