/*
 * Holds three key strings that the constructor sets once and getters expose read-only, and turns
 * numeric result codes into display text prefixed with the code.
 */
using System;

namespace ALSARIA.Entity
{
    public class TinyData
    {
        /// <summary>
        /// Assigned only in the constructor and never changed afterwards, so every instance carries
        /// the same three values.
        /// </summary>
        private string? _SafeKey1;
        private string? _SafeKey2;
        private string? _UserKey;

        public string? SafeKey1
        {
            get { return _SafeKey1; }
        }
        public string? SafeKey2
        {
            get { return _SafeKey2; }
        }
        public string? UserKey
        {
            get { return _UserKey; }
        }

        /// <summary>
        /// Returns "code : text"; for example 5 gives "5 : " plus the case 5 message, and any code
        /// without a case, such as 0, 2 or 4, gets the default text.
        /// </summary>
        public string GetErrorText(int errorCode)
        {
            string errMesage = "";

            switch (errorCode)
            {
                case 1:
                    errMesage = "Initialize 실패";
                    break;
                case 3:
                    // Messages for codes 3 and 7 embed Environment.NewLine, so their returned text
                    // spans two lines.
                    errMesage = "RSA 파일이 존재하지 않습니다." + Environment.NewLine + "고객사 담당자에게 해당 파일 전달요청";
                    break;
                case 5:
                    errMesage = "메시지 결과 정상";
                    break;
                case 6:
                    errMesage = "송신할 메시지가 없는 경우 오류";
                    break;
                case 7:
                    errMesage = "메시지 결과보기 실패 - 기업키(UserKey), 전용 보안 KEY(SafeKey1 or SafeKey2), 허가 IP 설정 확인" + Environment.NewLine + "               Contoso 문의";
                    break;
                case 9:
                    errMesage = "포맷이 다름";
                    break;
                case 10:
                    errMesage = "단문 SMS 전송 실패";
                    break;
                case 11:
                    errMesage = "등록 기업키 오류";
                    break;
                case 12:
                    errMesage = "MDN Check 오류";
                    break;
                default:
                    errMesage = "SDK Get_ResultError 오류";
                    break;
            }

            return errorCode.ToString() + " : " + errMesage;
        }

        /// <summary>
        /// Fills all three keys with fixed literals and reads no configuration.
        /// </summary>
        public TinyData()
        {
            _SafeKey1 = "YOUR_SAFE_KEY1";
            _SafeKey2 = "YOUR_SAFE_KEY2";
            _UserKey =  "YOUR_USER_KEY";
        }
    }
}
