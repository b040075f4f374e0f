/*
 * Parses template text with '<%= expression %>' and '<% statement %>' blocks into a tree of INodo
 * nodes. Compilar makes a fresh parser per call, whose token kind and text buffer are shared by
 * the scanner methods. Compilar_ walks the string through a fixed char pointer, asks Siguiente for
 * each token and appends one node per token to a chain rooted at an empty node. The expression and
 * statement readers consume their own closing '%>'. Malformed input throws ErrorSintaxisException.
 */
namespace Dalrazo.Api.PlantillasCodigo
{
    using System.Text;
    using Jurassic;

    public sealed class PlantillaCodigo
    {
        private enum Symbol
        {
            Fin,
            Cerrar,
            Texto,
            Expresion,
            Sentencia
        }
        /// <summary>
        /// Kind of the token Siguiente last read; each scanner method updates it before returning.
        /// </summary>
        Symbol simboloActual;

        /// <summary>
        /// Characters of the current text token; Siguiente clears it before each scan.
        /// </summary>
        StringBuilder texto;

        public static INodo Compilar(string p_texto)
        {
            PlantillaCodigo codigo = new PlantillaCodigo();
            return codigo.Compilar_(p_texto);
        }

        private PlantillaCodigo()
        {
            this.texto = new StringBuilder();
        }

        private unsafe INodo Compilar_(string p_texto)
        {
            // Pinning gives a pointer to the string's characters, which .NET ends with a '\0' that
            // every scan loop treats as end of input.
            fixed(char * _texto = p_texto)
            {
                char * tp = _texto;

                Siguiente(ref tp);

                INodo resultado = new NodoVacio();

                // Example: "Hi <%= n %>!" yields Concatena(Concatena(Concatena(Vacio, Texto "Hi
                // "), Expresion " n "), Texto "!").
                while (simboloActual != Symbol.Fin)
                {
                    switch (this.simboloActual)
                    {
                        case Symbol.Texto:
                            resultado = new NodoConcatena(resultado, new NodoTexto(this.texto.ToString()));
                            break;
                        case Symbol.Expresion:
                            resultado = new NodoConcatena(resultado, ObtenerExpresion(ref tp));
                            if (this.simboloActual != Symbol.Cerrar)
                            {
                                throw new ErrorSintaxisException("Se esperaba '%>'");
                            }
                            break;
                        case Symbol.Sentencia:
                            resultado = new NodoConcatena(resultado, ObtenerSentencia(ref tp));
                            if (this.simboloActual != Symbol.Cerrar)
                            {
                                throw new ErrorSintaxisException("Se esperaba '%>'");
                            }
                            break;
                        // A '%>' at the start of a token ends up here, because text scanning only
                        // stops at '<%'.
                        default:
                            throw new ErrorSintaxisException("Se esperaba texto, '<%' o '<%='");
                    }
                    Siguiente(ref tp);
                }
                return resultado;
            }
        }

        private unsafe void Siguiente(ref char * p)
        {
            this.texto.Length = 0;

            // Decides the token from up to three characters; p[1] and p[2] are only read after the
            // earlier ones matched, so the scan never passes the terminator.
            switch (*p)
            {
                case '\0':
                    this.simboloActual = Symbol.Fin;
                    break;
                case '<':
                    if (p[1] == '%')
                    {
                        if (p[2] == '=')
                        {
                            this.simboloActual = Symbol.Expresion;
                            p += 3;
                        }
                        else
                        {
                            this.simboloActual = Symbol.Sentencia;
                            p += 2;
                        }
                    }
                    else
                    {
                        this.ObtenerTexto(ref p);
                    }
                    break;
                case '%':
                    if (p[1] == '>')
                    {
                        this.simboloActual = Symbol.Cerrar;
                        p += 2;
                    }
                    else
                    {
                        this.ObtenerTexto(ref p);
                    }
                    break;
                default:
                    this.ObtenerTexto(ref p);
                    break;
            }
        }

        private unsafe void ObtenerTexto(ref char * p)
        {
            // The do-while takes at least one character, so a lone '<' or '%' that opens no tag
            // becomes text instead of looping forever.
            do 
            {
                texto.Append(*p);
                p++;

            } while (*p != '\0' && (*p != '<' || p[1] != '%'));

            this.simboloActual = Symbol.Texto;
        }

        private unsafe INodo ObtenerExpresion(ref char * p)
        {
            StringBuilder expresion = new StringBuilder();

            // Copies up to, but not including, '%>' or the end; Siguiente then consumes the '%>'
            // and sets Cerrar, or sets Fin if the input ran out.
            while (*p != '\0' && (*p != '%' || p[1] != '>'))
            {
                expresion.Append(*p);
                p++;
            }

            NodoExpresion nodo = new NodoExpresion(expresion.ToString());

            this.Siguiente(ref p);

            if (this.simboloActual != Symbol.Cerrar)
            {
                throw new ErrorSintaxisException("Expresión no terminada");
            }

            return nodo;
        }

        private unsafe INodo ObtenerSentencia(ref char * p)
        {
            StringBuilder sentencia = new StringBuilder();

            // Same scan as ObtenerExpresion; a missing '%>' leaves Fin and throws.
            while (*p != '\0' && (*p != '%' || p[1] != '>'))
            {
                sentencia.Append(*p);
                p++;
            }

            NodoSentencia nodo = new NodoSentencia(sentencia.ToString());

            this.Siguiente(ref p);

            if (this.simboloActual != Symbol.Cerrar)
            {
                throw new ErrorSintaxisException("Sentencia no terminada");
            }

            return nodo;
        }
    }
}
