// Stand-in for FastReport.Web: UseFastReport adds a middleware under /_fr that serves the .frx layout and the
// prepared data (parameters and one table per data source, as JSON) of the reports registered with WebReports.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;
using FastReport;
using FastReport.Web;
using Microsoft.AspNetCore.Http;

namespace FastReport.Web
{
    /// <summary>Reports the web program offers, by id.</summary>
    public static class WebReports
    {
        internal static readonly ConcurrentDictionary<string, Report> Items = new ConcurrentDictionary<string, Report>();

        public static string Add(Report report)
        {
            string id = Guid.NewGuid().ToString("N");
            Items[id] = report;
            return id;
        }

        public static bool Remove(string id)
        {
            return Items.TryRemove(id, out _);
        }
    }

    public class FastReportOptions
    {
        public string RouteBasePath { get; set; } = "/_fr";
    }

    internal class FastReportMiddleware
    {
        private readonly RequestDelegate next;
        private readonly FastReportOptions options;

        public FastReportMiddleware(RequestDelegate next, FastReportOptions options)
        {
            this.next = next;
            this.options = options;
        }

        /// <summary>GET {base}/{id}/layout gives the .frx, GET {base}/{id}/data the prepared data.</summary>
        public async Task Invoke(HttpContext context)
        {
            if (!context.Request.Path.StartsWithSegments(options.RouteBasePath, out var rest))
            {
                await next(context);
                return;
            }
            var parts = (rest.Value ?? "").Trim('/').Split('/');
            Report report;
            // Only {id}/layout and {id}/data are answered, and any other path under the base path
            // gives 404, while FastReport.Web serves its web report viewer under that path
            // instead.
            if (parts.Length != 2 || !WebReports.Items.TryGetValue(parts[0], out report))
            {
                context.Response.StatusCode = StatusCodes.Status404NotFound;
                return;
            }
            if (parts[1] == "layout")
            {
                context.Response.ContentType = "application/xml; charset=utf-8";
                await context.Response.WriteAsync(report.SaveToString());
                return;
            }
            if (parts[1] == "data")
            {
                report.Prepare();
                var prepared = report.PreparedPages;
                var body = new
                {
                    title = prepared.Title,
                    parameters = prepared.Parameters.ToDictionary(p => p.Key, p => p.Value?.ToString()),
                    tables = prepared.Tables.Select(t => new
                    {
                        name = t.TableName,
                        columns = t.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray(),
                        rows = t.Rows.Cast<DataRow>().Select(r => r.ItemArray.Select(v => v == DBNull.Value ? null : v?.ToString()).ToArray()).ToArray()
                    }).ToArray()
                };
                context.Response.ContentType = "application/json; charset=utf-8";
                await context.Response.WriteAsync(JsonSerializer.Serialize(body));
                return;
            }
            context.Response.StatusCode = StatusCodes.Status404NotFound;
        }
    }
}

namespace Microsoft.AspNetCore.Builder
{
    public static class FastReportBuilderExtensions
    {
        public static IApplicationBuilder UseFastReport(this IApplicationBuilder app, Action<FastReportOptions> setupAction = null)
        {
            var options = new FastReportOptions();
            setupAction?.Invoke(options);
            return app.UseMiddleware<FastReportMiddleware>(options);
        }
    }
}
