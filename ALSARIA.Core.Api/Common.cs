/*
 * Gives the API shared helpers: a UTF-8 Base64 round trip, a database context and a SQL connection
 * built from the configured connection string, and a way to pass the caller's browser agent on to
 * outgoing HTTP calls.
 */
using ALSARIA.Entity;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using Microsoft.Extensions.Configuration;

using Newtonsoft.Json;
using System.Net.Http;
using System.Net.Http.Headers;

using System.Text.Json;
using Microsoft.AspNetCore.Http;

namespace ALSARIA.Core.Api
{
    public partial class Common
	{
        /// <summary>
        /// The header name is this field's own text, so the agent goes out under it rather than as
        /// User-Agent.
        /// </summary>
        private string GetClientAgentName = "GetClientAgentName";

        public string Base64Decode(string base64EncodedData)
        {
            // Input that is not valid Base64 throws FormatException here.
            var base64EncodedBytes = System.Convert.FromBase64String(base64EncodedData);
            return System.Text.Encoding.UTF8.GetString(base64EncodedBytes);
        }
        public string Base64Encode(string plainText)
        {

            var plainTextBytes = System.Text.Encoding.UTF8.GetBytes(plainText);
            return System.Convert.ToBase64String(plainTextBytes);
        }

        public HesabdariDBDataContext GetDb()
        {
            var _cnn = AppConfiguration.App.cnn;
            // Each call makes a new context, and the caller must dispose it.
            return new HesabdariDBDataContext(_cnn);
        }

        public SqlConnection GetSqlConnection()
        {
            var _cnn = AppConfiguration.App.cnn;
            return new SqlConnection(_cnn);
        }

        public void SetAgentName(HttpRequest Request, HttpClient client)
        {
            // Adds to the client's default headers, so every later request on this client carries
            // it.
            client.DefaultRequestHeaders.Add(GetClientAgentName, Request.Headers["User-Agent"].ToString());
        }
    }
}
