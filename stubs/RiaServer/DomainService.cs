// Stand-in for the RIA server's DomainService base and its HTTP endpoint (queries and invokes by name, change sets on Insert/Update/Delete).
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;
using Microsoft.Extensions.DependencyInjection;

namespace System.Web.DomainServices
{
    public abstract class DomainService
    {
        /// <summary>
        /// The request in hand.
        /// </summary>
        protected HttpContext Context { get; private set; }

        /// <summary>
        /// The data members that the client sent for the entity in hand (its copy of the entity
        /// may lack some of the server's members).
        /// </summary>
        protected ICollection<string> SubmittedMembers { get; private set; }

        /// <summary>
        /// Applies a whole change set; a service may wrap it, e.g. in a transaction.
        /// </summary>
        protected virtual void Submit(Action applyChanges)
        {
            applyChanges();
        }

        /// <summary>
        /// SubmitChanges, or the public method of that name that answers a value (a query or an
        /// invoke), its parameters taken from the body by name.
        /// </summary>
        internal object Call(HttpContext context, string operation, JsonElement body)
        {
            Context = context;
            if (operation == "SubmitChanges")
            {
                return SubmitChanges(body.GetProperty("changeSet"));
            }
            MethodInfo method = GetType().GetMethod(operation);
            if (method == null || method.ReturnType == typeof(void) || method.DeclaringType == typeof(object))
            {
                throw new MissingMethodException(GetType().Name + " has no operation " + operation + ".");
            }
            return Invoke(method, method.GetParameters().Select(p => body.GetProperty(p.Name).Deserialize(p.ParameterType)).ToArray());
        }

        private List<object> SubmitChanges(JsonElement changeSet)
        {
            List<object> answer = new List<object>();
            Submit(() =>
            {
                foreach (JsonElement entry in changeSet.EnumerateArray())
                {
                    string operation = entry.GetProperty("Operation").GetString();
                    MethodInfo method = GetType().GetMethod(operation + entry.GetProperty("Type").GetString());
                    if (method == null)
                    {
                        throw new MissingMethodException(GetType().Name + " can't " + operation + " " + entry.GetProperty("Type").GetString() + ".");
                    }
                    JsonElement values = entry.GetProperty("Entity");
                    object entity = values.Deserialize(method.GetParameters()[0].ParameterType);
                    SubmittedMembers = values.EnumerateObject().Select(p => p.Name).ToList();
                    Invoke(method, new object[] { entity });
                    answer.Add(new Dictionary<string, object> { { "Id", entry.GetProperty("Id").GetInt32() }, { "Entity", entity } });
                }
            });
            return answer;
        }

        private object Invoke(MethodInfo method, object[] arguments)
        {
            try
            {
                return method.Invoke(this, arguments);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }
    }

    public static class DomainServiceEndpoints
    {
        /// <summary>
        /// Serves POST {path}/{operation} at the root and under ClientBin (a client's relative
        /// service address resolves against the place its package came from).
        /// </summary>
        public static void MapDomainService<TService>(this IEndpointRouteBuilder endpoints, string path) where TService : DomainService
        {
            foreach (string prefix in new[] { "/", "/ClientBin/" })
            {
                endpoints.MapPost(prefix + path + "/{operation}", (HttpContext context, string operation) => Handle<TService>(context, operation));
            }
        }

        private static async Task Handle<TService>(HttpContext context, string operation) where TService : DomainService
        {
            object answer;
            try
            {
                string text = await new StreamReader(context.Request.Body).ReadToEndAsync();
                using (JsonDocument body = JsonDocument.Parse(text.Length == 0 ? "{}" : text))
                {
                    TService service = ActivatorUtilities.CreateInstance<TService>(context.RequestServices);
                    try
                    {
                        answer = service.Call(context, operation, body.RootElement);
                    }
                    finally
                    {
                        (service as IDisposable)?.Dispose();
                    }
                }
            }
            catch (Exception e)
            {
                context.Response.StatusCode = 500;
                answer = new Dictionary<string, string> { { "Error", e.Message } };
            }
            context.Response.ContentType = "application/json";
            await context.Response.WriteAsync(JsonSerializer.Serialize(answer));
        }
    }
}
