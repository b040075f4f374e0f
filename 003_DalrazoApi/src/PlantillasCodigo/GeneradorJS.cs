/*
 * Turns a parsed template tree into a JavaScript program, runs it in a fresh Jurassic engine and
 * returns the text the program builds. The private visitor emits one JavaScript fragment per node,
 * each appending to a local accumulator, and the caller's globals and functions are registered on
 * the engine before the program is evaluated.
 */
namespace Dalrazo.Api.PlantillasCodigo
{
    using System;
    using System.Collections.Generic;
    using Jurassic;

    internal class GeneradorJS
    {
        public static string ObtenerTexto(INodo p_nodo, IDictionary<string, Func<ScriptEngine, Object>> p_variables, IDictionary<string, Delegate> p_funciones)
        {
            ScriptEngine motor = new ScriptEngine();
            motor.EnableExposedClrTypes = true;

            foreach(KeyValuePair<string, Func<ScriptEngine, Object>> par in p_variables)
            {
                // Each variable factory receives the engine itself, so it can build values tied to
                // that engine.
                motor.SetGlobalValue(par.Key, par.Value(motor));
            }
            foreach(KeyValuePair<string, Delegate> par in p_funciones)
            {
                motor.SetGlobalFunction(par.Key, par.Value);
            }

            Visitante visitante = new Visitante(motor);
            // The body is wrapped in __f so _s stays local; _r and _n hold carriage return and
            // line feed for the text fragments.
            string expresion = String.Format("function __f() {{ _r = \"\\r\"; _n = \"\\n\"; var _s = \"\";\n{0}; return _s; }} __f();", p_nodo.Aceptar(visitante));

            return (string) motor.Evaluate(expresion);
        }

        private class Visitante : IVisitanteNodo<string>
        {
            private ScriptEngine motor;

            public Visitante(ScriptEngine p_motor)
            {
                this.motor = p_motor;
            }

            public string Visitar(NodoVacio nodo)
            {
                return "";
            }

            public string Visitar(NodoTexto nodo)
            {
                // Backslashes are escaped first so the escapes added after them are not doubled;
                // line breaks become references to _r and _n.
                string texto = nodo.Texto.Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("\r", "\" + _r + \"").Replace("\n", "\" + _n + \"");
                return String.Format("_s += \"{0}\";\n", texto);
            }

            public string Visitar(NodoConcatena nodo)
            {
                string izq = nodo.Primero.Aceptar(this);
                string der = nodo.Segundo.Aceptar(this);

                return String.Format("{0}\n{1}", izq, der);
            }

            public string Visitar(NodoExpresion nodo)
            {
                return String.Format("_s += {0}", nodo.Expresion);
            }

            public string Visitar(NodoSentencia nodo)
            {
                return String.Format("{0}\n", nodo.Sentencia);
            }
        }
    }
}
