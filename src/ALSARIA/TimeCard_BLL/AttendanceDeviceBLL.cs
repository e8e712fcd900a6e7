/*
 * Keeps attendance-device settings as generic property records whose Value holds a serialized
 * device configuration. The abstract base reads device rows through a query object over an open
 * SqlConnection, unpacks each Value into display fields, and looks up employment-code mappings.
 * The concrete class adds, updates and deletes through a property service bound to the
 * AttendanceDevice kind, using a data context. Add and Update validate first, then serialize the
 * configuration into Value, so it round-trips with GetListView and GetDeviceConfig. Failures are
 * reported by setting the message on res and throwing HiException.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using AttendanceDevices;
using ALSARIA.Authentication_BLL;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Properties_BLL;
using ALSARIA.TimeCard_BLL.Models;
using ALSARIA.Utility;
using ALSARIA.WorkflowManagement_BLL;

namespace ALSARIA.TimeCard_BLL
{
    using Common = ALSARIA.Utility.Common;
    public abstract class AttendanceDeviceBllCnn : BaseClassBLL<OtherProperty>
    {
        private AttendanceDeviceQuery _deviceList;
        public AttendanceDeviceBllCnn(CurrentUserView currentUser) : base(currentUser)
        {
            _deviceList = new AttendanceDeviceQuery();
        }

        /// <summary>
        /// Each row's Value is deserialized back into a configuration. A row whose Value yields
        /// null keeps its address, port, number and connection title unset.
        /// </summary>
        public List<AttendanceDeviceView> GetListView(SqlConnection cnn)
        {
            var list = _deviceList.GetAttendanceDevices(cnn);
            foreach (var item in list)
            {
                var tmp = Common.DeserializeObject<ZKTecoConfig>(item.Value);
                if (tmp != null)
                {
                    item.IpAddress = tmp.IP;
                    item.Port = tmp.Port;
                    item.DeviceNumber = tmp.DeviceNumber;

                    // 1961 gives the title TCP_IP and 1962 gives UDP. Any other value, including
                    // 0, falls through to Serial.
                    if (tmp.Dom_ID_ConeectionType == 1961)//TCP_IP
                    {
                        item.Dom_Title_ConnectionType = "TCP_IP";
                    }
                    else if (tmp.Dom_ID_ConeectionType == 1962)//UDP
                    {
                        item.Dom_Title_ConnectionType = "UDP";
                    }
                    else
                    {
                        item.Dom_Title_ConnectionType = "Serial";
                    }
                }
            }

            return list;
        }

        public List<AttendanceDeviceMapCode> GetTafsiliByEmploymentCode(List<string> l, SqlConnection cnn)
        {
            // A null or empty list returns a new empty list without calling the query.
            if (l == null || l.Count == 0) return new List<AttendanceDeviceMapCode>();

            return _deviceList.GetAttendanceDeviceMapCodes(l, cnn);
        }
    }
    //================================================================
    public class AttendanceDeviceBll : AttendanceDeviceBllCnn
    {
        private OtherPropertyBll _bll;
        public AttendanceDeviceBll(CurrentUserView currentUser) : base(currentUser)
        {
            // Every ID, code and existence lookup below goes through this service, created for the
            // AttendanceDevice kind.
            _bll = new OtherPropertyBll(currentUser, NoeRadifProperties.AttendanceDevice);
        }

        public bool Add(OtherProperty entity, ZKTecoConfig config, HesabdariDBDataContext db)
        {
            var authentication = new AuthenticationBll(CurrentUser);

            // Validation runs before any ID or code is allocated, so invalid input throws without
            // touching the data context.
            Validation(entity, config, false);

            // An ID of 0 marks a new record and gets a free ID from the service.
            if (entity.ID == 0)
            {
                entity.ID = _bll.FindFreeID(db);
            }
            // A code of 0 is auto-assigned. A non-zero code is checked with ExistsCode, which also
            // receives the ID, and a clash throws with the duplicate-code message.
            if (entity.Code == 0)
            {
                entity.Code = _bll.FindFreeCode(db);
            }
            else
            {
                if (_bll.ExistsCode(entity.ID, entity.Code, db))
                {
                    res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                    throw new HiException(res);
                }
            }
            // Dom_ID is overwritten whatever the caller sent, so the record is always stored under
            // the device kind.
            entity.Value = Common.Serialize(config);
            entity.Dom_ID = (int)NoeRadifProperties.AttendanceDevice;
            // A status of zero or below is replaced by the fixed default 455. Update applies the
            // same rule.
            if (entity.Dom_ID_Status <= 0)
            {
                entity.Dom_ID_Status = 455;
            }

         
            _bll.Add(entity, db);
            res.FarsiMessage = FarsiMessages.RecordAdded;
            return true;
        }

        public bool Update(OtherProperty entity, ZKTecoConfig config, HesabdariDBDataContext db)
        {
            var authentication = new AuthenticationBll(CurrentUser);

            Validation(entity, config, true);

            // Update needs an existing ID and throws NoRecordFound otherwise. It then serializes
            // and stores the configuration the same way Add does.
            if (!_bll.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }

            entity.Value = Common.Serialize(config);
            entity.Dom_ID = (int)NoeRadifProperties.AttendanceDevice;
            if (entity.Dom_ID_Status <= 0)
            {
                entity.Dom_ID_Status = 455;
            }
            _bll.Update(entity, db);
            res.FarsiMessage = FarsiMessages.RecordUpdated;
            return true;
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            var authentication = new AuthenticationBll(CurrentUser);
            // A missing ID throws NoRecordFound before Delete is called.
            if (!_bll.Exists(id, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }

            _bll.Delete(id, db);

            res.FarsiMessage = FarsiMessages.RecordDeleted;
            return true;
        }

        /// <summary>
        /// Checks run in order and the first failure throws HiException, so the method only ever
        /// returns true. Title and Dom_ID_Detail are checked first. Then the configuration must be
        /// non-null with a positive connection type.
        /// </summary>
        private bool Validation(OtherProperty a, ZKTecoConfig b, bool isEdit)
        {
            if (Types.IsNull(a.Title))
            {
                res.FarsiMessage = "";//عنوان را وارد کنید
                throw new HiException(res);
            }
            if (a.Dom_ID_Detail <= 0)
            {
                res.FarsiMessage = "";//نوع بیومتریک را وارد کنید
                throw new HiException(res);
            }

            if (b == null)
            {
                res.FarsiMessage = "";//تنظیمات پیکربندی را وارد کنید
                throw new HiException(res);
            }

            if (b.Dom_ID_ConeectionType <= 0)
            {
                res.FarsiMessage = "";//نوع ارتباط را انتخاب کنید
                throw new HiException(res);
            }

            //فعلا فقط تی سی پی آی پی
            if (b.Dom_ID_ConeectionType != 1961)
            {
                res.FarsiMessage = "";//در حال حاضر فقط نوع ارتباط با  تنظیمات TCP/IP  پشتیبال می شود
                throw new HiException(res);
            }

            if (String.IsNullOrEmpty(b.IP))
            {
                res.FarsiMessage = "";//آدرس مقصد دستگاه در تنظیمات مشخص نیست
                throw new HiException(res);
            }

            // Port and DeviceNumber are converted with Types.ToInt and must come out positive.
            if (Types.ToInt(b.Port) <= 0)
            {
                res.FarsiMessage = "";//شماره پورت در تنظیمات مشخص نیست
                throw new HiException(res);
            }

            if (Types.ToInt(b.DeviceNumber) <= 0)
            {
                res.FarsiMessage = "";//شماره دستگاه در تنظیمات مشخص نیست
                throw new HiException(res);
            }

            return true;
        }

        /// <summary>
        /// When handelNullValue is true, a null deserialization result becomes a new default
        /// configuration, so callers get an object instead of null.
        /// </summary>
        public ZKTecoConfig GetDeviceConfig(string json, bool handelNullValue)
        {
            var res = Common.DeserializeObject<ZKTecoConfig>(json);
            if(handelNullValue && res == null)
                return new ZKTecoConfig();
            return res;
        }
    }
}
