using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Security.Principal;
using Veldabex.BizObjects;
using Veldabex.DataAccess;

/// <summary>
/// A user of the platform. It stands in the global namespace, where the settings' <c>using static AppUser;</c> finds it.
/// </summary>
public class AppUser
{
    /// <summary>
    /// The status of a user account.
    /// </summary>
    public enum UserStatus
    {
        Active = 0,
        Locked = 1,
        Deleted = 2
    }

    private AppUser(DataRow row)
    {
        UserId = (int)row["intUserCn"];
        Mandator = BOMandator.GetMandator((System.Guid)row["mandator_id"]);
        FullName = row["fullName"] as string;
        LanguageId = (int)row["language_id"];
    }

    public int UserId { get; }

    public Mandator Mandator { get; }

    public System.Guid MandantId => Mandator.Id;

    public string FullName { get; }

    public int LanguageId { get; }

    /// <summary>
    /// The user whose logon is the identity's name; null when there is none.
    /// </summary>
    public static AppUser Get(IIdentity identity)
    {
        DbAccess dbAccess = new DbAccess();
        try
        {
            List<SqlParameter> parameters = new List<SqlParameter>();
            parameters.Add(new SqlParameter("@logon", identity.Name));
            DataTable table = dbAccess.GetDataSetRows("sp_GetAppUser", parameters).Tables[0];
            return table.Rows.Count == 0 ? null : new AppUser(table.Rows[0]);
        }
        finally
        {
            dbAccess.CloseConnection();
        }
    }
}
