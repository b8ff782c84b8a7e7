// Stand-in for WCF RIA Services' hosting (System.ServiceModel.DomainServices.Hosting), which no
// package registry serves. It speaks its own plain JSON over HTTP, as the README describes:
//   <folder>/<Namespace-With-Dashes>-<Type>.svc/json/<Operation>
// A query or [Invoke] takes its parameters by name from the query string (GET) or a JSON object
// body (POST); SubmitChanges (POST) takes an array of { Operation, Type, Entity, OriginalEntity }.
using System.Collections;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects.DataClasses;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel.DomainServices.Server;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Compilation;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace System.ServiceModel.DomainServices.Hosting
{
    /// <summary>Marks a domain service that clients may reach.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class EnableClientAccessAttribute : Attribute
    {
    }

    /// <summary>Answers the domain service requests; registered in Web.config.</summary>
    public class DomainServiceHttpModule : IHttpModule
    {
        private static readonly Regex ServicePath = new Regex(@"/([^/]+)\.svc/json/([^/]+)$");

        public void Init(HttpApplication application)
        {
            application.BeginRequest += (sender, e) => Serve(application);
        }

        public void Dispose()
        {
        }

        private static void Serve(HttpApplication application)
        {
            HttpContext context = application.Context;
            Match match = ServicePath.Match(context.Request.Path);
            if (!match.Success)
            {
                return;
            }
            Type serviceType = FindService(match.Groups[1].Value.Replace('-', '.'));
            if (serviceType == null)
            {
                return;
            }
            JToken result;
            context.Response.ContentType = "application/json";
            try
            {
                string body = new StreamReader(context.Request.InputStream).ReadToEnd();
                using (var service = (DomainService)Activator.CreateInstance(serviceType))
                {
                    service.User = context.User;
                    result = match.Groups[2].Value == "SubmitChanges"
                        ? Submit(service, JArray.Parse(body))
                        : Invoke(service, match.Groups[2].Value, context.Request, body);
                }
            }
            catch (Exception ex)
            {
                while (ex.InnerException != null)
                {
                    ex = ex.InnerException;
                }
                context.Response.StatusCode = 500;
                result = new JObject(new JProperty("Error", ex.Message));
            }
            context.Response.Write(result.ToString(Formatting.None));
            application.CompleteRequest();
        }

        private static Type FindService(string fullName)
        {
            return BuildManager.GetReferencedAssemblies().Cast<Assembly>()
                .Select(a => a.GetType(fullName))
                .FirstOrDefault(t => t != null && typeof(DomainService).IsAssignableFrom(t) &&
                                     t.IsDefined(typeof(EnableClientAccessAttribute), false));
        }

        private static JToken Invoke(DomainService service, string operation, HttpRequest request, string body)
        {
            // GetMethod takes any public method of the service with this name, and nothing here
            // checks that it is a query or an [Invoke] operation; WCF RIA Services instead exposes
            // only the operations listed in its domain service description.
            MethodInfo method = service.GetType().GetMethod(operation);
            if (method == null)
            {
                throw new InvalidOperationException("The service has no operation " + operation + ".");
            }
            JObject values = request.HttpMethod == "POST" && body.Trim().Length > 0 ? JObject.Parse(body) : new JObject();
            foreach (string key in request.QueryString.AllKeys.Where(k => k != null))
            {
                values[key] = request.QueryString[key];
            }
            object[] arguments = method.GetParameters()
                .Select(p => values[p.Name] == null ? null : values[p.Name].ToObject(p.ParameterType))
                .ToArray();
            return ToJson(service.Run(method, arguments));
        }

        private static JToken Submit(DomainService service, JArray entries)
        {
            var changeSet = new ChangeSet(entries.Select(entry =>
            {
                var operation = (DomainOperation)Enum.Parse(typeof(DomainOperation), (string)entry["Operation"]);
                MethodInfo method = service.GetType().GetMethod(operation + (string)entry["Type"]);
                if (method == null)
                {
                    throw new InvalidOperationException("The service cannot " + operation + " " + entry["Type"] + ".");
                }
                Type type = method.GetParameters()[0].ParameterType;
                return new ChangeSetEntry
                {
                    Operation = operation,
                    Entity = ToEntity(type, entry["Entity"] as JObject),
                    OriginalEntity = ToEntity(type, entry["OriginalEntity"] as JObject)
                };
            }));
            service.Submit(changeSet);
            return entries;
        }

        private static IEnumerable<PropertyInfo> ScalarProperties(Type type)
        {
            return type.GetProperties().Where(p => p.IsDefined(typeof(EdmScalarPropertyAttribute), false));
        }

        private static object ToEntity(Type type, JObject json)
        {
            if (json == null)
            {
                return null;
            }
            object entity = Activator.CreateInstance(type);
            foreach (PropertyInfo property in ScalarProperties(type))
            {
                if (json[property.Name] != null)
                {
                    property.SetValue(entity, json[property.Name].ToObject(property.PropertyType), null);
                }
            }
            return entity;
        }

        private static JToken ToJson(object value)
        {
            if (value == null)
            {
                return JValue.CreateNull();
            }
            if (value is EntityObject)
            {
                return new JObject(ScalarProperties(value.GetType())
                    .Select(p => new JProperty(p.Name, p.GetValue(value, null))));
            }
            if (value is IEnumerable && !(value is string))
            {
                return new JArray(((IEnumerable)value).Cast<object>().Select(ToJson));
            }
            return JToken.FromObject(value);
        }
    }
}
