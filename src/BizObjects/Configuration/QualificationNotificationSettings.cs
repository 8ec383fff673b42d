/*
 * Reads the qualification-notification job settings through the setting lookup held by the base
 * reader: a flag for excluding locked users, and the list of user statuses that notifications may
 * target.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WELRODOR.Utils;
using static AppUser;

namespace Veldabex.BizObjects.Configuration
{
    /// <summary>
    /// Configuration settings of QualificationNotificationSettings
    /// </summary>
    public class QualificationNotificationSettings : ConfigurationReader

    {
        public QualificationNotificationSettings(Func<string, string> settingReader) : base(settingReader )
        {

        }

        public bool ExcludeLockedUsersFromNotifications => _settingReader.Invoke("Jobs.QualificationNotifications.Users.ExcludeLockedUsers").GetBool(false);   

        public List<UserStatus> GetAvailableUserStatusesForNotifications()
        {
            // Every UserStatus value, as an integer, is passed as the default list to
            // CommonHelper.GetSettingIntList, and the integers it returns are cast back to
            // UserStatus.
            return CommonHelper.GetSettingIntList("Jobs.QualificationNotifications.Users.AvailableStatusesForNotification",
                Enum.GetValues(typeof(UserStatus)).Cast<int>().ToList(), _settingReader).Cast<UserStatus>().ToList();
        }
    }

}
