/*
 * Creation result holding only N_SEC, set once through the constructor.
 */
namespace Dalrazo.Api.Models.SAT_Bonos
{
    public class Post_Respuesta
    {
        public int? N_SEC { get; private set; }

        public Post_Respuesta(int? p_n_sec)
        {
            N_SEC = p_n_sec;
        }
    }

}
