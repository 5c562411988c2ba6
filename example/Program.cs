/*
 * Example: binds a JSON body from standard input to the DTO class named by the argument, as the
 * Web API does, then prints the class's kinds and the bound model written back as JSON.
 */
using Profile.Core.Data;
using Profile.Core.Domain.Commands;
using Profile.Core.Queries.Abstractions;
using System;
using System.Collections.Generic;
using System.Text.Json;

namespace Profile.Tickets.WebApi.DTO.Example
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            // The type is looked up only when exactly one argument is given: the argument is
            // appended to the namespace and searched for in the assembly that holds TicketResult.
            // Any other argument count, or a name that matches no class there, leaves type null
            // and falls to the usage message.
            Type type = args.Length == 1
                ? typeof(TicketResult).Assembly.GetType("Profile.Tickets.WebApi.DTO." + args[0])
                : null;
            if (type == null)
            {
                Console.Error.WriteLine("usage: give the name of one class of Profile.Tickets.WebApi.DTO and a JSON body on standard input");
                return 1;
            }
            // Web defaults bind property names without regard to case and write them in camelCase,
            // which matches the bodies the Web API receives; WriteIndented only changes the
            // printed output.
            JsonSerializerOptions options = new JsonSerializerOptions(JsonSerializerDefaults.Web) { WriteIndented = true };
            object model;
            try
            {
                // All of standard input is read as one body. A body that is not valid JSON, or
                // that holds a value of the wrong JSON type for a property, is reported below as a
                // binding failure with exit code 1.
                model = JsonSerializer.Deserialize(Console.In.ReadToEnd(), type, options);
            }
            catch (JsonException e)
            {
                Console.Error.WriteLine("the body does not bind to " + type.Name + ": " + e.Message);
                return 1;
            }
            // Each kind is tested on its own, so one class can collect several. For example, a
            // command that derives from AuditedCommand prints "command, audited", and a class that
            // matches none of the four prints "plain".
            List<string> kinds = new List<string>();
            if (typeof(IQueryModel).IsAssignableFrom(type)) kinds.Add("query");
            if (typeof(ICommandModel).IsAssignableFrom(type)) kinds.Add("command");
            if (typeof(AuditedCommand).IsAssignableFrom(type)) kinds.Add("audited");
            if (typeof(Dto).IsAssignableFrom(type)) kinds.Add("dto");
            Console.WriteLine(type.Name + ": " + (kinds.Count == 0 ? "plain" : string.Join(", ", kinds)));
            // The model is written back with the looked-up type, so the output shows that class's
            // properties as bound, including defaults for any fields the body left out.
            Console.WriteLine(JsonSerializer.Serialize(model, type, options));
            return 0;
        }
    }
}
