using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json;

namespace Dalrazo.Api.Models
{
    /// <summary>
    /// Modificadores de una petición: propiedades que se activan o desactivan, filtros, orden y página.
    /// En la URL: <c>opciones=favoritos,-arbol,destino(impresora,HP01)</c> (una propiedad sin signo o con
    /// '+' se activa, con '-' se desactiva, entre paréntesis sus valores), <c>$filter</c> (expresión OData),
    /// <c>$orderby</c>, <c>$top</c> y <c>$skip</c>. En el cuerpo (<see cref="ConOpciones"/>) el mismo objeto en JSON.
    /// Solo se admite lo que declara la tabla <c>…Config()</c> de la acción (<see cref="OpcionesBinder"/>).
    /// </summary>
    public class Opciones
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<string> Propiedades { get; set; }

        /// <summary>
        /// Expresión OData ($filter).
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Filtros { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Ordenar[] Orden { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public MarcarPagina Pagina { get; set; }

        /// <summary>
        /// Empieza la tabla de filtros y propiedades que admite una acción.
        /// </summary>
        public static TablaFiltros<T> Para<T>() => new TablaFiltros<T>();

        #region Propiedades

        /// <summary>
        /// Nombre de una propiedad sin signo ni valores: "-arbol" → "arbol", "destino(pdf)" → "destino".
        /// </summary>
        public static string NombrePropiedad(string p_propiedad)
        {
            var v_nombre = p_propiedad.Trim();
            var v_parentesis = v_nombre.IndexOf('(');
            if (v_parentesis >= 0) v_nombre = v_nombre.Substring(0, v_parentesis);
            return v_nombre.TrimStart('+', '-').Trim();
        }

        private string Buscar(string p_nombre)
            => Propiedades?.LastOrDefault(p_propiedad => string.Equals(NombrePropiedad(p_propiedad), p_nombre, StringComparison.OrdinalIgnoreCase));

        private bool Activa(string p_nombre, bool p_porDefecto)
        {
            var v_propiedad = Buscar(p_nombre);
            return v_propiedad == null ? p_porDefecto : !v_propiedad.Trim().StartsWith("-");
        }

        /// <summary>
        /// Valor número p_indice dado a la propiedad entre paréntesis, o el valor por defecto.
        /// </summary>
        private T Valor<T>(string p_nombre, int p_indice, T p_porDefecto)
        {
            var v_propiedad = Buscar(p_nombre);
            var v_inicio = v_propiedad?.IndexOf('(') ?? -1;
            if (v_inicio < 0) return p_porDefecto;
            var v_valores = Dividir(v_propiedad.Substring(v_inicio + 1).TrimEnd().TrimEnd(')'));
            if (v_valores.Count <= p_indice) return p_porDefecto;
            return (T)Convert.ChangeType(v_valores[p_indice], typeof(T), CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Divide una lista por las comas que no están entre paréntesis.
        /// </summary>
        public static List<string> Dividir(string p_lista)
        {
            var v_partes = new List<string>();
            int v_nivel = 0, v_inicio = 0;
            for (int i = 0; i <= p_lista.Length; i++)
            {
                if (i == p_lista.Length || (p_lista[i] == ',' && v_nivel == 0))
                {
                    var v_parte = p_lista.Substring(v_inicio, i - v_inicio).Trim();
                    if (v_parte.Length > 0) v_partes.Add(v_parte);
                    v_inicio = i + 1;
                }
                else if (p_lista[i] == '(') v_nivel++;
                else if (p_lista[i] == ')') v_nivel--;
            }
            return v_partes;
        }

        /// <summary>Propiedad apagada salvo que el cliente la active.</summary>
        public bool Activable(string p_nombre) => Activa(p_nombre, false);

        /// <summary>Propiedad encendida salvo que el cliente la desactive ("-nombre").</summary>
        public bool Desactivable(string p_nombre) => Activa(p_nombre, true);

        /// <summary>La función si la propiedad está activa; si no, null.</summary>
        public TFuncion Activable<TFuncion>(string p_nombre, TFuncion p_funcion) where TFuncion : Delegate
            => Activable(p_nombre) ? p_funcion : null;

        public TFuncion Desactivable<TFuncion>(string p_nombre, TFuncion p_funcion) where TFuncion : Delegate
            => Desactivable(p_nombre) ? p_funcion : null;

        public Func<T1, TR> Activable<T1, TR>(string p_nombre, Func<T1, TR> p_funcion)
            => Activable<Func<T1, TR>>(p_nombre, p_funcion);

        public Func<T1, T2, TR> Activable<T1, T2, TR>(string p_nombre, Func<T1, T2, TR> p_funcion)
            => Activable<Func<T1, T2, TR>>(p_nombre, p_funcion);

        public Func<T1, T2, T3, T4, T5, T6, TR> Activable<T1, T2, T3, T4, T5, T6, TR>(string p_nombre, Func<T1, T2, T3, T4, T5, T6, TR> p_funcion)
            => Activable<Func<T1, T2, T3, T4, T5, T6, TR>>(p_nombre, p_funcion);

        /// <summary>
        /// Si la propiedad está activa, la función con su primer argumento fijado al valor que da el
        /// cliente, o a p_valor1 si no da ninguno; si no, null.
        /// </summary>
        public Func<T2, TR> Activable<T1, T2, TR>(string p_nombre, Func<T1, T2, TR> p_funcion, T1 p_valor1)
        {
            if (!Activable(p_nombre)) return null;
            var v_valor1 = Valor(p_nombre, 0, p_valor1);
            return p_arg2 => p_funcion(v_valor1, p_arg2);
        }

        public Func<T2, TR> Desactivable<T1, T2, TR>(string p_nombre, Func<T1, T2, TR> p_funcion, T1 p_valor1)
        {
            if (!Desactivable(p_nombre)) return null;
            var v_valor1 = Valor(p_nombre, 0, p_valor1);
            return p_arg2 => p_funcion(v_valor1, p_arg2);
        }

        public Func<string, string> Desactivable(string p_nombre, Func<string, string, string> p_funcion, string p_valor1)
            => Desactivable<string, string, string>(p_nombre, p_funcion, p_valor1);

        public Func<T2, T3, TR> Desactivable<T1, T2, T3, TR>(string p_nombre, Func<T1, T2, T3, TR> p_funcion, T1 p_valor1)
        {
            if (!Desactivable(p_nombre)) return null;
            var v_valor1 = Valor(p_nombre, 0, p_valor1);
            return (p_arg2, p_arg3) => p_funcion(v_valor1, p_arg2, p_arg3);
        }

        public Func<T3, TR> Desactivable<T1, T2, T3, TR>(string p_nombre, Func<T1, T2, T3, TR> p_funcion, T1 p_valor1, T2 p_valor2)
        {
            if (!Desactivable(p_nombre)) return null;
            var v_valor1 = Valor(p_nombre, 0, p_valor1);
            var v_valor2 = Valor(p_nombre, 1, p_valor2);
            return p_arg3 => p_funcion(v_valor1, v_valor2, p_arg3);
        }

        /// <summary>
        /// Si la propiedad no está desactivada, la función de p_funcion(true); si no, null.
        /// </summary>
        public Func<TR> Desactivable<TR>(string p_nombre, Func<bool, TR> p_funcion)
            => Desactivable(p_nombre) ? () => p_funcion(true) : (Func<TR>)null;

        #endregion

        /// <summary>
        /// Añade un filtro de igualdad a los que ha dado el cliente.
        /// </summary>
        public void IncluirFiltro(string p_nombre, string p_valor)
        {
            var v_filtro = $"{p_nombre} eq '{p_valor.Replace("'", "''")}'";
            Filtros = string.IsNullOrWhiteSpace(Filtros) ? v_filtro : $"({Filtros}) and {v_filtro}";
        }

        /// <summary>
        /// La página pedida de los registros, ya convertida y en memoria (la conversión puede consultar
        /// la base de datos, así que se hace aquí, dentro de la transacción).
        /// </summary>
        public TSalida[] Paginar<TEntrada, TSalida>(IEnumerable<TEntrada> p_registros, Func<TEntrada, TSalida> p_conversion)
        {
            if (Pagina?.Desde > 0) p_registros = p_registros.Skip(Pagina.Desde.Value);
            if (Pagina?.Cantidad != null) p_registros = p_registros.Take(Pagina.Cantidad.Value);
            return p_registros.Select(p_conversion).ToArray();
        }
    }

    /// <summary>
    /// Un campo del orden ($orderby): "campo" o "campo desc".
    /// </summary>
    public class Ordenar
    {
        public string Campo { get; set; }

        public bool Descendente { get; set; }
    }

    /// <summary>
    /// La página pedida: registros que se saltan ($skip) y registros que se dan ($top).
    /// </summary>
    public class MarcarPagina
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Desde { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Cantidad { get; set; }
    }

    /// <summary>
    /// Petición (cuerpo) que lleva opciones.
    /// </summary>
    public class ConOpciones
    {
        public Opciones Opciones { get; set; } = new Opciones();
    }
}
