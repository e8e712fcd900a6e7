/*
 * Adds license property rows for the license found by its serial token, and overwrites the Value
 * of an existing property row, committing each change through the caller's EF Core context.
 */
using ALSARIA.Entity;
using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using ALSARIA.Enums;

namespace Licensing
{
    internal class LicensePropertyService
    {
        public async Task AddLicenseProperty(string token, LicensePropertyRowType domId, HesabdariDBDataContext db)
        {
            // Joins serials to licenses on the serial's ID and takes the first matching license
            // ID. With no match, FirstOrDefault yields 0, so nothing is added.
            var licenseID = (from ks in db.KalaSerials
                             join l in db.Licenses
                             on ks.ID equals l.KS_ID
                             where ks.Serial == token
                             select l.ID).FirstOrDefault();

            if (licenseID > 0)
            {
                LicenseProperty lp = new LicenseProperty();

                lp.Lic_ID = licenseID;
                lp.CreateDateTime = DateTime.Now;
                lp.Mat_ID = -1;

                // Only IpAddress, ToolId and HID add a row, with Dom_ID set to that enum's integer
                // value. AccessToken and any other value return before anything is added or saved.
                switch (domId)
                {
                    case LicensePropertyRowType.IpAddress:
                        lp.Dom_ID = (int)LicensePropertyRowType.IpAddress;
                        break;
                    case LicensePropertyRowType.ToolId:
                        lp.Dom_ID = (int)LicensePropertyRowType.ToolId;
                        break;
                    case LicensePropertyRowType.HID:
                        lp.Dom_ID = (int)LicensePropertyRowType.HID;
                        break;
                    case LicensePropertyRowType.AccessToken:
                    default:
                        return;
                }

                await db.LicenseProperties.AddAsync(lp);
                await db.SaveChangesAsync();
            }
        }

        public async Task UpdateLicensePropertyValue(int id, HesabdariDBDataContext db)
        {
            // Finds the row by ID, then writes a fixed Value string and saves it through the same
            // context.
            LicenseProperty? lp = db.LicenseProperties.FirstOrDefault(e => e.ID == id);

            lp.Value = "2100-1-1";
            await db.SaveChangesAsync();
        }
    }
}
