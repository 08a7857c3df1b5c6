/*
 * A user account with name, password and rights, where the rights are kept as bit flags in a
 * BitVector32. Rights reads or replaces the whole flag set at once, and each Right* property reads
 * or writes the bits of one Userrights member, using that member's int value as a mask. Changes
 * made through either path show up in the other.
 */
using System.Collections.Specialized;

namespace ZaldeRel.Contracts.DataTyps
{
    public class QUAREBEXUser
    {
        public string Pwd;
        public string Username;
        /// <summary>
        /// BitVector32 is a struct held in a field, so the Right* setters change this field in
        /// place. It is all zero, meaning no rights, until the constructor assigns Rights.
        /// </summary>
        BitVector32 _bvRights;

        public QUAREBEXUser(string username, string pwd, Enums.Userrights rights)
        {

            this.Username = username;
            this.Pwd = pwd;
            // Going through Rights replaces the whole bit vector with the given flag combination.
            this.Rights = rights;
        }

        public Enums.Userrights Rights
        {
            get
            {
                // Casts the raw bits back to the enum, so single rights set through the Right*
                // properties appear here as combined flags.
                return (Enums.Userrights)_bvRights.Data;
            }
            set
            {
                // Replaces every bit, so rights set one by one earlier are discarded.
                _bvRights = new BitVector32((int)value);
            }
        }
        /// <summary>
        /// All Right* properties follow this pattern: the mask indexer returns true only when every
        /// bit of the mask is set, and setting it turns only those bits on or off.
        /// </summary>
        public bool RightSend
        {
            get
            {
                return _bvRights[(int)Enums.Userrights.RightTXLineSend];
            }
            set
            {
                _bvRights[(int)Enums.Userrights.RightTXLineSend] = value;
            }
        }
        public bool RightAppSettings
        {
            get
            {
                return _bvRights[(int)Enums.Userrights.RightTXAppSettings];
            }
            set
            {
                _bvRights[(int)Enums.Userrights.RightTXAppSettings] = value;
            }
        }
        public bool RightUpload
        {
            get
            {
                return _bvRights[(int)Enums.Userrights.RightCommandUpload];
            }
            set
            {
                _bvRights[(int)Enums.Userrights.RightCommandUpload] = value;
            }
        }
        public bool RightChangeDevicelist
        {
            get
            {
                return _bvRights[(int)Enums.Userrights.RightMeasConfigDeviceList];
            }
            set
            {
                _bvRights[(int)Enums.Userrights.RightMeasConfigDeviceList] = value;
            }
        }
        public bool RightMeasConfigDefault
        {
            get
            {
                return _bvRights[(int)Enums.Userrights.RightMeasConfigDefault];
            }
            set
            {
                _bvRights[(int)Enums.Userrights.RightMeasConfigDefault] = value;
            }
        }
        public bool RightMeasConfigChanel
        {
            get
            {
                return _bvRights[(int)Enums.Userrights.RightMeasConfigChanel];
            }
            set
            {
                _bvRights[(int)Enums.Userrights.RightMeasConfigChanel] = value;
            }
        }
        public bool RightMeasConfigTrigger
        {
            get
            {
                // The enum member name is used as spelled in Userrights.
                return _bvRights[(int)Enums.Userrights.RightMeasConfigTigger];
            }
            set
            {
                _bvRights[(int)Enums.Userrights.RightMeasConfigTigger] = value;
            }
        }
        public bool RightMeasConfigDocu
        {
            get
            {
                return _bvRights[(int)Enums.Userrights.RightMeasConfigDocu];
            }
            set
            {
                _bvRights[(int)Enums.Userrights.RightMeasConfigDocu] = value;
            }
        }
        public bool RightMeasConfigMathLogic
        {
            get
            {
                return _bvRights[(int)Enums.Userrights.RightMeasConfigMathLogic];
            }
            set
            {
                _bvRights[(int)Enums.Userrights.RightMeasConfigMathLogic] = value;
            }
        }
        public bool RightTestterminal
        {
            get
            {
                return _bvRights[(int)Enums.Userrights.RightTestterminal];
            }
            set
            {
                _bvRights[(int)Enums.Userrights.RightTestterminal] = value;
            }
        }
    }
}
