/*
 * Turns licence settings into encrypted strings and back, picks a SQL Server connection string
 * from them, and checks whether a licence and the data volume in the accounting database are
 * allowed. Create validates a LicenceConfiguration, serializes it and encrypts the result;
 * GetLicence and GetLicenceType reverse that by decrypting and deserializing. Every failed check
 * writes its messages into the shared res object and then throws HiException carrying that same
 * object, so LastOperationResult reports the most recent failure of this instance. IsValidLicence
 * and CheckValidLicenceData act as gates that either return true or throw.
 */
using System;
using System.Linq;
using ALSARIA.Entity;
using System.Data.SqlClient;
using System.ComponentModel;
using ALSARIA.Enums;
using System.Linq.Expressions;
using ALSARIA.Utility;
using ALSARIA.ViewEntity;
using ALSARIA.Authentication_BLL;
namespace ALSARIA.Users_BLL
{
    using Common = ALSARIA.Utility.Common;
    /// <summary>
    /// EditorBrowsable(Never) hides the class from IntelliSense, and Browsable(false) hides it from
    /// designer property grids.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Browsable(false)]
    public class LicenceConfigurationBll
    {
      
        /// <summary>
        /// Holds the messages of the latest failure; the constructor creates it once and every
        /// failing check overwrites its text.
        /// </summary>
        public OperationResult res;
        public OperationResult LastOperationResult { get { return res; } }

        public LicenceConfigurationBll()
        {
            // Created here so the validation methods can set messages on res without a null check.
            res = new OperationResult();
        }
        public LicenceConfiguration GetLicence(string hash)
        {
            // Uses UsedConnectionType.Default, which falls through to the final else branch of
            // GetConnectionString (the Server settings).
            return GetLicence(hash, UsedConnectionType.Default);
        }
        public LicenceConfiguration GetLicence(string hash, UsedConnectionType usedConnection)
        {
            // A null or empty hash is the only way this method returns null.
            if (string.IsNullOrEmpty(hash))
                return null;

            var strLicence = ALSARIA.Utility.Security.Decrypt(hash);

            // Expects the decrypted text to be the serialized form that Create produces.
            var model = Common.DeserializeObject<LicenceConfiguration>(strLicence);

            // A payload that does not deserialize gives an empty configuration rather than null,
            // so callers can still read its fields.
            if (model == null)
                model = new LicenceConfiguration();
            // Overwrites whatever connection type was stored in the hash; the caller decides which
            // client block gets used.
            model.UsedConnection = usedConnection;

            return model;
        }

        public string GetSerialFromHash(string hash)
        {
            if (string.IsNullOrEmpty(hash))
                return null;

            // Plain decryption with nothing deserialized; this is the reverse of HashSerial.
            var serial = Security.Decrypt(hash);

            return serial;
        }
        /// <summary>
        /// Returns an empty string when the model or the client block that the connection type
        /// selects is null, so callers should treat an empty result as "no connection".
        /// </summary>
        public string GetConnectionString(LicenceConfiguration model, string appSettingConnectionString)
        {
            string ConnectionString = string.Empty;

            if (model == null)
                return ConnectionString;

            // Internal and External always use SQL login, with credentials taken from their own
            // client blocks.
            if (model.UsedConnection == UsedConnectionType.Internal)
            {
                if(model.InternalClient == null)
                    return ConnectionString;

                ConnectionString = @"Data Source=" + model.InternalClient.ServerName + ";"
                                + "Initial Catalog= " + model.InternalClient.DbName + ";"
                                    + "User ID= " + model.InternalClient.UserName + ";"
                                    + " Password=" + model.InternalClient.Password;

            }
            else if (model.UsedConnection == UsedConnectionType.External)
            {
                if (model.ExternalClient == null)
                    return ConnectionString;

                ConnectionString = @"Data Source=" + model.ExternalClient.ServerName + ";"
                                    + "Initial Catalog= " + model.ExternalClient.DbName + ";"
                                    + "User ID= " + model.ExternalClient.UserName + ";"
                                    + " Password=" + model.ExternalClient.Password;
            }
            else if(model.UsedConnection == UsedConnectionType.AppSetting)
            {
                // AppSetting ignores the licence contents and passes the caller's configured
                // string through unchanged.
                ConnectionString = appSettingConnectionString;
            }
            else
            {

                // Every other connection type, Default included, is built from model.Server.
                if (model.Server == null)
                    return ConnectionString;

                ConnectionString = @"Data Source=" + model.Server.ServerName + ";"
                                + "Initial Catalog= " + model.Server.DbName + ";";

                // Windows authentication adds Trusted_Connection and MARS instead of credentials,
                // so UserName and Password are not used.
                if (model.Server.IsWindowsAuthentication)
                {
                    ConnectionString += "Trusted_Connection=True;MultipleActiveResultSets=true";
                }
                else
                {
                    ConnectionString += "User ID= " + model.Server.UserName + ";"
                                    + " Password=" + model.Server.Password;
                }
            }


            

            return ConnectionString;
        }

        /// <summary>
        /// Builds the same string as the final branch of GetConnectionString and ignores
        /// UsedConnection.
        /// </summary>
        public string GetConnectionString_Backup(LicenceConfiguration model)
        {
            string ConnectionString =string.Empty;

            if (model == null)
                return ConnectionString;

            if (model.Server == null)
                return ConnectionString;

            ConnectionString = @"Data Source=" + model.Server.ServerName + ";"
                                + "Initial Catalog= " + model.Server.DbName + ";";

            if (model.Server.IsWindowsAuthentication)
            {
                ConnectionString += "Trusted_Connection=True;MultipleActiveResultSets=true";
            }
            else
            {
                ConnectionString += "User ID= " + model.Server.UserName + ";"
                                + " Password=" + model.Server.Password;
            }

            

            return ConnectionString;
        }

        /// <summary>
        /// Produces the encrypted licence string that GetLicence accepts. The checks run in order
        /// and the first failure throws, so later fields are not checked. It also changes the
        /// passed model by clearing credentials and escaping the server name.
        /// </summary>
        public string Create(LicenceConfiguration model)
        {

            if (model == null)
            {
                res.EnglishMessage = Messages.Message_note_Not_Empty;
                res.FarsiMessage = Messages.Message_note_Not_Empty;
                throw new HiException(res);
            }

            // InstallationDate is an int date that PersianNowDate validates.
            if (!PersianNowDate.IsValidDate(model.InstallationDate))
            {
                res.EnglishMessage = Messages.Message_Invalid_Format;
                res.FarsiMessage = Messages.Message_Invalid_Format;
                throw new HiException(res);
            }

            // Times are stored as ints and turned into strings so that Validation.IsValidTime can
            // check them.
            if (!Validation.IsValidTime(Types.ConvertIntTimeTotring(model.InstallationTime)))
            {
                res.EnglishMessage = Messages.Message_Invalid_Format;
                res.FarsiMessage = Messages.Message_Invalid_Format;
                throw new HiException(res);
            }

                // A non-positive type or activation id counts as "nothing selected".
                if (model.Dom_ID_NoeGhofl <= 0)
            {
                res.EnglishMessage = Messages.Message_Must_Select_Record;
                res.FarsiMessage = Messages.Message_Must_Select_Record;
                throw new HiException(res);
            }

            if (model.Dom_ID_Activation <= 0)
            {
                res.EnglishMessage = Messages.Message_Must_Select_Record;
                res.FarsiMessage = Messages.Message_Must_Select_Record;
                throw new HiException(res);
            }
            // The int is cast to the enum without a range check, so an unknown positive id reaches
            // the else branch below.
            var LaisenceType = (NoeGhofl)model.Dom_ID_NoeGhofl;

             if (LaisenceType == NoeGhofl.Vaghti)
            {
                // Vaghti licences need an end date and time but no owner details.
                if (!PersianNowDate.IsValidDate(model.LastDate))
                {
                    res.EnglishMessage = Messages.Message_Invalid_Format;
                    res.FarsiMessage = Messages.Message_Invalid_Format;
                    throw new HiException(res);
                }
                if (!Validation.IsValidTime(Types.ConvertIntTimeTotring(model.LastTime)))
                {
                    res.EnglishMessage = Messages.Message_Invalid_Format;
                    res.FarsiMessage = Messages.Message_Invalid_Format;
                    throw new HiException(res);
                }

                
            }
            else
            {
                // Every non-Vaghti type needs first name, last name and national code.
                if (string.IsNullOrEmpty(model.FirstName))
                {
                    res.EnglishMessage = Messages.Message_note_Not_Empty;
                    res.FarsiMessage = Messages.Message_note_Not_Empty;
                    throw new HiException(res);
                }

                if (string.IsNullOrEmpty(model.LastName))
                {
                    res.EnglishMessage = Messages.Message_note_Not_Empty;
                    res.FarsiMessage = Messages.Message_note_Not_Empty;
                    throw new HiException(res);
                }

                if (string.IsNullOrEmpty(model.NationalCode))
                {
                    res.EnglishMessage = Messages.Message_note_Not_Empty;
                    res.FarsiMessage = Messages.Message_note_Not_Empty;
                    throw new HiException(res);
                }

                // ZaribTedadForush, ZaribTedadCounter and Cluster also need a serial number; any
                // other type, such as Nadarad, does not.
                if (LaisenceType == NoeGhofl.ZaribTedadForush)
                {
                    if (string.IsNullOrEmpty(model.SerialNumber))
                    {
                        res.EnglishMessage = Messages.Message_note_Not_Empty;
                        res.FarsiMessage = Messages.Message_note_Not_Empty;
                        throw new HiException(res);
                    }
                }else if (LaisenceType == NoeGhofl.ZaribTedadCounter || LaisenceType == NoeGhofl.Cluster)
                {
                    if (string.IsNullOrEmpty(model.SerialNumber))
                    {
                        res.EnglishMessage = Messages.Message_note_Not_Empty;
                        res.FarsiMessage = Messages.Message_note_Not_Empty;
                        throw new HiException(res);
                    }
                }
            }

            

            // A server block with a name and a database is required for every type, even when
            // another connection type will be used later.
            if (model.Server == null)
            {
                res.EnglishMessage = Messages.Message_note_Not_Empty;
                res.FarsiMessage = Messages.Message_note_Not_Empty;
                throw new HiException(res);
            }

            if (string.IsNullOrEmpty(model.Server.ServerName))
            {
                res.EnglishMessage = Messages.Message_note_Not_Empty;
                res.FarsiMessage = Messages.Message_note_Not_Empty;
                throw new HiException(res);
            }

            if (string.IsNullOrEmpty(model.Server.DbName))
            {
                res.EnglishMessage = Messages.Message_note_Not_Empty;
                res.FarsiMessage = Messages.Message_note_Not_Empty;
                throw new HiException(res);
            }

            // Credentials are blanked under Windows authentication so no login is stored in the
            // encrypted licence.
            if (model.Server.IsWindowsAuthentication)
            {
                model.Server.UserName = "";
                model.Server.Password = "";
            }
            else
            {

                if (string.IsNullOrEmpty(model.Server.UserName))
                {
                    res.EnglishMessage = Messages.Message_note_Not_Empty;
                    res.FarsiMessage = Messages.Message_note_Not_Empty;
                    throw new HiException(res);
                }

                if (string.IsNullOrEmpty(model.Server.Password))
                {
                    res.EnglishMessage = Messages.Message_note_Not_Empty;
                    res.FarsiMessage = Messages.Message_note_Not_Empty;
                    throw new HiException(res);
                }
            }

            if (model.Server.ServerName.Contains("\\"))
            {
                // Split returns one more piece than there are backslashes, so an odd length means
                // an even count. For example, "A\B\C" splits into 3 pieces and each backslash is
                // doubled, while "PC\SQL" splits into 2 and stays as it is.
                if (model.Server.ServerName.Split('\\').Length % 2 != 0)
                {
                    model.Server.ServerName = model.Server.ServerName.Replace("\\", "\\\\");
                }

            }

            // The model is serialized only after all mutations, so the cleared credentials and the
            // escaped name are what gets encrypted.
            var strLicence = ALSARIA.Utility.Common.Serialize(model);

            return Security.Encrypt(strLicence);
        }


        /// <summary>
        /// Returns true or throws HiException and never returns false, so callers must catch the
        /// exception to detect a rejection.
        /// </summary>
        public bool IsValidLicence(LicenceConfiguration licence)
        {

            if (licence == null)
            {
                res.FarsiMessage = Messages.Message_Access_Denied;
                res.EnglishMessage = Messages.Message_Access_Denied;
                throw new HiException(res);
            }

            // Nadarad, ZaribTedadForush and an unset type (0) return true at once with no date
            // checks. res still gets the access-denied text, but nothing is thrown.
            if ((licence.Dom_ID_NoeGhofl == (int)NoeGhofl.Nadarad || licence.Dom_ID_NoeGhofl == (int)NoeGhofl.ZaribTedadForush) || licence.Dom_ID_NoeGhofl == 0)
            {
                res.FarsiMessage = Messages.Message_Access_Denied;
                res.EnglishMessage = Messages.Message_Access_Denied;
                return true;
            }

            // A zero installation date is treated as missing.
            if (licence.InstallationDate == 0)
            {
                res.FarsiMessage = Messages.Message_Access_Denied;
                res.EnglishMessage = Messages.Message_Access_Denied;
                throw new HiException(res);
            }

            // Today comes as an int in the same format as the licence dates, so plain comparisons
            // order them.
            var today = PersianNowDate.NowInt();

            if (licence.InstallationDate > today)
            {
                res.FarsiMessage = Messages.Message_Access_Denied;
                res.EnglishMessage = Messages.Message_Access_Denied;
                throw new HiException(res);
            }

            // The checks require InstallationDate <= LastDate <= today.
            if (licence.LastDate > today)
            {
                res.FarsiMessage =Messages.Message_Access_Denied;
                res.EnglishMessage = Messages.Message_Access_Denied;
                throw new HiException(res);
            }

            if (licence.LastDate < licence.InstallationDate)
            {
                res.FarsiMessage = Messages.Message_Access_Denied;
                res.EnglishMessage = Messages.Message_Access_Denied;
                throw new HiException(res);
            }


            // Sets the day window counted from installation: Vaghti gets 15, ZaribTedadCounter
            // gets 365, and every other type passes 0.
            int expirationLogTime = 0;
            if (licence.Dom_ID_NoeGhofl == (int)NoeGhofl.Vaghti)
            {
                expirationLogTime = 15;
            }else if (licence.Dom_ID_NoeGhofl == (int)NoeGhofl.ZaribTedadCounter)
            {
                expirationLogTime = 365;
            }

            // For a Vaghti licence installed on day D, this throws once today reaches D plus 15
            // days; the licence is valid only strictly before that date.
            if (PersianNowDate.AddToDate(licence.InstallationDate, expirationLogTime) <= today)
            {
                res.FarsiMessage = Messages.Message_Access_Denied;
                res.EnglishMessage = Messages.Message_Access_Denied;
                throw new HiException(res);
            }

            return true;
        }


        /// <summary>
        /// Caps the number of documents per type in the database. A count equal to the cap passes,
        /// so 100 check documents are allowed and 101 throws.
        /// </summary>
        public bool CheckValidLicenceData(HesabdariDBDataContext db)
        {
            var maxBargeNganKala = 100;
            var maxSanad = 50;
            var maxKala = 200;

            // Each count is a separate query on Bargehs, filtered by the Dom_ID_Noe document type.
            var count = db.Bargehs.Count(p => (int)p.Dom_ID_Noe == (int)DocType.Barge_Hesab_Kasr_Check);
            if (count > maxBargeNganKala)
            {
                // Only the Farsi message is formatted with the limit; the English message stays
                // generic.
                res.FarsiMessage = string.Format( Messages.Access_Denied_MaxBargeCheks, maxBargeNganKala);
                res.EnglishMessage = Messages.Message_Access_Denied;
                throw new HiException(res);
            }

            count = db.Bargehs.Count(p => (int)p.Dom_ID_Noe == (int)DocType.Sanad);
            if (count > maxSanad)
            {
                res.FarsiMessage = string.Format(Messages.Access_Denied_MaxSanads, maxSanad);
                res.EnglishMessage = Messages.Message_Access_Denied;
                throw new HiException(res);
            }

            count = db.Bargehs.Count(p => (int)p.Dom_ID_Noe == (int)DocType.Havale_Anbar);
            if (count > maxKala)
            {
                res.FarsiMessage = string.Format(Messages.Access_Denied_MaxBargeKala, maxKala);
                res.EnglishMessage = Messages.Message_Access_Denied;
                throw new HiException(res);
            }



            return true;
        }

        /// <summary>
        /// Encryption only; GetSerialFromHash reverses it.
        /// </summary>
        public string HashSerial(string serial)
        {
            return Security.Encrypt(serial);
        }

        /// <summary>
        /// Reads the stored licence from the Configurations table rather than taking a hash
        /// argument.
        /// </summary>
        public NoeGhofl GetLicenceType(HesabdariDBDataContext db)
        {
            var licence = GetCurrentLicence(db);

            // No stored licence is reported as Vaghti.
            if (string.IsNullOrEmpty(licence))
                return NoeGhofl.Vaghti;

            // Same decrypt-then-deserialize path as GetLicence, but UsedConnection is not set
            // because only the type is needed.
            var model = ALSARIA.Utility.Common.DeserializeObject<LicenceConfiguration>(ALSARIA.Utility.Security.Decrypt(licence));

            if (model == null)
                model = new LicenceConfiguration();

            return (NoeGhofl)model.Dom_ID_NoeGhofl;
        }

        /// <summary>
        /// Returns an empty string, never null, both when the row is missing and when its Value is
        /// null.
        /// </summary>
        private string GetCurrentLicence(HesabdariDBDataContext db)
        {
            var license = "";

            // Takes the first row whose Dom_ID matches CurrentLicence; any duplicate rows are
            // ignored.
            var c = db.Configurations.FirstOrDefault(p => p.Dom_ID == (int)Variable.Configuration.CurrentLicence);

            if (c != null)
                return c.Value ?? "";

            return license;
        }
    }
}
