/*
 * Turns a service answer into the id and status a caller reads. A success body fills both; a
 * problem body fills only Status, so Uduid keeps its earlier value, which is null on a fresh
 * instance.
 */
namespace FenvoFen.Gateway.Internals.RestAPI
{
    /// <summary>
    /// What the service answered: the document's id and status, or the problem it reported.
    /// </summary>
    internal sealed class FenvoFenProxy_ResponseStatus
    {
        public string Uduid { get; private set; }

        public FenvoFenStatus Status { get; private set; }

        internal void ReportStatus(FenvoFenApiResponse response)
        {
            Uduid = response.uduid;
            // Timestamp is the local time at which the answer is recorded, not a time sent by the
            // service.
            Status = new FenvoFenStatus
            {
                Code = response.code,
                Description = response.description,
                Details = response.details,
                Upo = response.upo,
                Timestamp = System.DateTime.Now
            };
        }

        /// <summary>
        /// Code is the HTTP status number as text (404 gives "404"); Upo stays null.
        /// </summary>
        internal void ReportStatus(ProblemDetails problem)
        {
            Status = new FenvoFenStatus
            {
                Code = problem.status.ToString(),
                Description = problem.title,
                Details = problem.detail,
                Timestamp = System.DateTime.Now
            };
        }
    }
}
