using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Dalrazo.Api.Models
{
    /// <summary>
    /// Lo que admite una acción en sus <see cref="Opciones"/>: los campos por los que se filtra y ordena
    /// y las propiedades que se activan o desactivan. La devuelve el método estático <c>{Acción}Config()</c>
    /// del controlador.
    /// </summary>
    public abstract class TablaFiltros
    {
        protected readonly Dictionary<string, string> v_propiedades = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public abstract bool TieneCampo(string p_nombre);

        public bool TienePropiedad(string p_nombre) => v_propiedades.ContainsKey(p_nombre);

        /// <summary>
        /// Mensaje de error por lo primero de las opciones que la tabla no admite, o null si las admite todas.
        /// </summary>
        public string Comprobar(Opciones p_opciones)
        {
            foreach (var v_propiedad in p_opciones?.Propiedades ?? new List<string>())
                if (!TienePropiedad(Opciones.NombrePropiedad(v_propiedad)))
                    return $"La opción '{Opciones.NombrePropiedad(v_propiedad)}' no es válida para esta petición";
            foreach (var v_orden in p_opciones?.Orden ?? new Ordenar[0])
                if (!TieneCampo(v_orden.Campo))
                    return $"No se puede ordenar por '{v_orden.Campo}'";
            if (!string.IsNullOrWhiteSpace(p_opciones?.Filtros))
            {
                try
                {
                    FiltroOData.Compilar(p_opciones.Filtros, TieneCampo);
                }
                catch (FormatException e)
                {
                    return e.Message;
                }
            }
            return null;
        }
    }

    public class TablaFiltros<T> : TablaFiltros
    {
        private readonly Dictionary<string, Func<T, object>> v_campos = new Dictionary<string, Func<T, object>>(StringComparer.OrdinalIgnoreCase);

        public override bool TieneCampo(string p_nombre) => p_nombre != null && v_campos.ContainsKey(p_nombre);

        /// <summary>
        /// Campo por el que se puede filtrar y ordenar; su valor se compara como TTipo.
        /// </summary>
        public TablaFiltros<T> Filtrar<TTipo>(string p_nombre, Func<T, object> p_valor, string p_descripcion = null)
        {
            v_campos[p_nombre] = p_registro => Convertir(p_valor(p_registro), typeof(TTipo));
            return this;
        }

        /// <summary>
        /// Campo por el que se puede filtrar y ordenar, comparado según el tipo de su valor.
        /// </summary>
        public TablaFiltros<T> Filtrar(string p_nombre, Func<T, object> p_valor, string p_descripcion = null)
        {
            v_campos[p_nombre] = p_valor;
            return this;
        }

        public TablaFiltros<T> Activable(string p_nombre, string p_descripcion = null)
        {
            v_propiedades[p_nombre] = p_descripcion;
            return this;
        }

        public TablaFiltros<T> Desactivable(string p_nombre, string p_descripcion = null)
        {
            v_propiedades[p_nombre] = p_descripcion;
            return this;
        }

        /// <summary>
        /// El predicado de los filtros (OData) del cliente; sin filtros deja pasar todo.
        /// </summary>
        public Func<T, bool> Aplicar(string p_filtros)
        {
            if (string.IsNullOrWhiteSpace(p_filtros)) return p_registro => true;
            var v_expresion = FiltroOData.Compilar(p_filtros, TieneCampo);
            return p_registro => v_expresion(p_campo => v_campos[p_campo](p_registro)) is bool v_si && v_si;
        }

        /// <summary>
        /// La función que ordena los registros por los campos que pide el cliente; sin orden los deja como están.
        /// </summary>
        public Func<IEnumerable<T>, IEnumerable<T>> Aplicar(Ordenar[] p_orden)
        {
            if (p_orden == null || p_orden.Length == 0) return p_registros => p_registros;
            foreach (var v_orden in p_orden)
                if (!TieneCampo(v_orden.Campo)) throw new FormatException($"No se puede ordenar por '{v_orden.Campo}'");
            return p_registros =>
            {
                IOrderedEnumerable<T> v_ordenados = null;
                foreach (var v_orden in p_orden)
                {
                    var v_campo = v_campos[v_orden.Campo];
                    if (v_ordenados == null)
                        v_ordenados = v_orden.Descendente ? p_registros.OrderByDescending(v_campo, FiltroOData.Comparador) : p_registros.OrderBy(v_campo, FiltroOData.Comparador);
                    else
                        v_ordenados = v_orden.Descendente ? v_ordenados.ThenByDescending(v_campo, FiltroOData.Comparador) : v_ordenados.ThenBy(v_campo, FiltroOData.Comparador);
                }
                return v_ordenados;
            };
        }

        private static object Convertir(object p_valor, Type p_tipo)
        {
            if (p_valor == null || p_tipo == typeof(object) || p_tipo.IsInstanceOfType(p_valor)) return p_valor;
            return Convert.ChangeType(p_valor, p_tipo, CultureInfo.InvariantCulture);
        }
    }
}
