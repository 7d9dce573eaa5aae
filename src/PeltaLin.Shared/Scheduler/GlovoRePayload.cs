/*
 * Plain holder of three strings: an id, a refresh token and a comment.
 */
namespace PeltaLin.Shared.Scheduler
{
    public class GlovoRePayload
    {
        public string GlovoId { get; set; }
        public string RefreshToken { get; set; }
        public string Comment { get; set; }
    }
    
}
