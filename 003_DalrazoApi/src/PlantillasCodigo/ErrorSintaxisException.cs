/*
 * Exception the template parser throws when markup is malformed, such as an unclosed '<%' block.
 */
namespace Dalrazo.Api.PlantillasCodigo
{
    using System;

    internal class ErrorSintaxisException : Exception
    {
        public ErrorSintaxisException(String message) : base(message)
        {
        }

        public ErrorSintaxisException(String message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
