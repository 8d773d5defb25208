// Stand-in for the RIA client's wire types (System.Windows.Ria.Services): DomainClient, WebDomainClient, QueryResult, ChangeSetEntry, DomainServiceFault.
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;

namespace System.Windows.Ria.Services
{
    public abstract class DomainClient
    {
        /// <summary>
        /// Posts the operation with its parameters; on the dispatcher, reads the answer and
        /// completes the operation, with the error if any step failed.
        /// </summary>
        internal abstract void Send(string operationName, IDictionary<string, object> parameters, OperationBase operation, Action<JsonElement> read);
    }

    public class WebDomainClient<TContract> : DomainClient where TContract : class
    {
        private static readonly HttpClient Http = new HttpClient();
        private readonly Uri _serviceUri;

        public WebDomainClient(Uri serviceUri)
        {
            _serviceUri = serviceUri;
        }

        internal override void Send(string operationName, IDictionary<string, object> parameters, OperationBase operation, Action<JsonElement> read)
        {
            Uri service = new Uri(Application.Current.Host.Source, _serviceUri);
            Uri target = new Uri(service.AbsoluteUri.TrimEnd('/') + "/" + operationName);
            string body = JsonSerializer.Serialize(parameters ?? new Dictionary<string, object>());
            Task.Run(async () =>
            {
                string text = null;
                Exception error = null;
                try
                {
                    HttpResponseMessage response = await Http.PostAsync(target, new StringContent(body, Encoding.UTF8, "application/json"));
                    text = await response.Content.ReadAsStringAsync();
                    if (!response.IsSuccessStatusCode)
                    {
                        error = new DomainOperationException(operationName, text.Length > 0 ? text : (int)response.StatusCode + " " + response.ReasonPhrase);
                    }
                }
                catch (Exception e)
                {
                    error = e;
                }
                Deployment.Current.Dispatcher.BeginInvoke(() =>
                {
                    if (error == null)
                    {
                        try
                        {
                            using (JsonDocument answer = JsonDocument.Parse(text))
                            {
                                read(answer.RootElement);
                            }
                        }
                        catch (Exception e)
                        {
                            error = e;
                        }
                    }
                    operation.Complete(error);
                });
            });
        }
    }

    /// <summary>
    /// A failure that the server answered; the message is the server's.
    /// </summary>
    internal sealed class DomainOperationException : Exception
    {
        internal DomainOperationException(string operationName, string answer)
            : base(operationName + ": " + ErrorText(answer))
        {
        }

        private static string ErrorText(string answer)
        {
            try
            {
                return JsonDocument.Parse(answer).RootElement.GetProperty("Error").GetString();
            }
            catch (Exception)
            {
                return answer;
            }
        }
    }

    /// <summary>
    /// Empty in this stub; the library's QueryResult carries the query's root results, included
    /// results and total count.
    /// </summary>
    public sealed class QueryResult<T>
    {
    }

    /// <summary>
    /// Empty in this stub; the library's fault carries the server's error code, message and stack
    /// trace.
    /// </summary>
    public sealed class DomainServiceFault
    {
    }

    /// <summary>
    /// Named by the contracts; DomainContext.SubmitChanges builds the entries that go on the wire.
    /// </summary>
    public sealed class ChangeSetEntry
    {
    }
}
