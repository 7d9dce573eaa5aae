/*
 * Generic wrapper around a result sequence, whose constructor turns a missing or null argument
 * into an empty array.
 */
namespace PeltaLin.Shared.Responses
{
    public class Response<T>
    {
        public Response(IEnumerable<T> results = default)
        {
            Results = results ?? Array.Empty<T>();
        }

        public IEnumerable<T> Results { get; set; }
        private bool Success { get; set; }
    }
}
