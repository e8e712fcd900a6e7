/*
 * Saves, edits and queries OtherProperty rows in a context the caller passes in, and works out
 * record numbers from the highest existing ID.
 */
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using ALSARIA.Entity;
using System.Net.NetworkInformation;
using Microsoft.EntityFrameworkCore;
using System.Data.SqlClient;
using Dapper;
using ALSARIA.Utility;
using ALSARIA.ViewEntity;
namespace Accounting
{
    internal class OtherPropertyRepository
    {
        public bool AddOtherProperty(OtherProperty otherProperty, HesabdariDBDataContext context)
        {
            context.OtherProperties.Add(otherProperty);
            // The save happens here, so the row is stored before true is returned; a failed save
            // throws instead of returning false.
            context.SaveChanges();
            return true;
        }
        public bool UpdateOtherProperty(OtherProperty otherProperty, HesabdariDBDataContext context)
        {
            // An unknown ID leaves obj null, so the first assignment throws; otherwise every field
            // except ID is copied onto the tracked row.
            OtherProperty obj = FindOtherPropertyById(otherProperty.ID, context);
            obj.Name = otherProperty.Name;
            obj.Title = otherProperty.Title;
            obj.Value = otherProperty.Value;
            obj.CodeKarbar = otherProperty.CodeKarbar;
            obj.TarikhSabt = otherProperty.TarikhSabt;
            obj.SaatSabt = otherProperty.SaatSabt;
            context.SaveChanges();
            return true;
        }
        public OtherProperty FindOtherPropertyById(int id, HesabdariDBDataContext context)
        {
            return context.OtherProperties.FirstOrDefault((c) => c.ID == id);
        }
        public int NextOtherPropertyId(HesabdariDBDataContext context)
        {
            // An empty table starts at 1; otherwise IDs 3 and 7 give 8, so gaps are never reused.
            if (!context.OtherProperties.Any())
            {
                return 1;
            }

            return context.OtherProperties.Max((c) => c.ID) + 1;
        }
        public bool OtherPropertyIdExists(int id, HesabdariDBDataContext context)
        {
            return context.OtherProperties.Any((c) => c.ID == id);
        }
        public bool AcceptOtherPropertyKey(long key, int id, HesabdariDBDataContext context)
        {
            // Returns true for every key and ID without reading the context.
            return true;
        }
    }
}
