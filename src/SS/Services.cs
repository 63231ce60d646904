/*
 * Static data access over PostgreSQL. Db opens a fresh connection per call from the
 * "Administration" connection string, runs the SQL through Dapper and buffers the rows into a
 * list. The per-entity services build on its helpers: All reads whole tables, First reads single
 * rows, None checks uniqueness, and Write turns a database refusal into null for the forms to
 * report.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using Dapper;
using Npgsql;
using SS.ServerData;

namespace SS.Services
{
    /// <summary>
    /// Runs SQL on a connection opened from the App.config connection string "Administration".
    /// </summary>
    internal static class Db
    {
        /// <summary>
        /// Each call opens and disposes its own connection, so calls share no state; ToList reads
        /// every row before the connection closes.
        /// </summary>
        internal static List<T> Query<T>(string sql, object param = null)
        {
            // ConfigurationManager.ConnectionStrings returns null for an unknown name, so a
            // missing "Administration" entry fails here before any SQL runs.
            using (var connection = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["Administration"].ConnectionString))
            {
                return connection.Query<T>(sql, param).ToList();
            }
        }

        /// <summary>Every row of the table that the entity is named after.</summary>
        internal static List<T> All<T>(string where = "", object param = null) => Query<T>("SELECT * FROM " + typeof(T).Name + " " + where + " ORDER BY ID", param);

        /// <summary>
        /// Returns the first row or the type's default: null for classes and 0 for long, so None
        /// treats an empty result as zero.
        /// </summary>
        internal static T First<T>(string sql, object param) => Query<T>(sql, param).FirstOrDefault();

        /// <summary>The row that a statement writes and returns, or null when the database refuses it.</summary>
        internal static T Write<T>(string sql, object param) where T : class
        {
            // Only PostgresException, raised when the server rejects the statement, becomes null;
            // connection and configuration errors still reach the caller.
            try
            {
                return First<T>(sql, param);
            }
            catch (PostgresException)
            {
                return null;
            }
        }

        /// <summary>
        /// The SQL must return one count. For example, a count of 0 gives true and a count of 1
        /// gives false.
        /// </summary>
        internal static bool None(string sql, object param) => First<long>(sql, param) == 0;
    }

    public static class PriviledgeService
    {
        /// <summary>
        /// Returns the first matching row, or null when the user has no row for that menu text.
        /// </summary>
        public static evsaro_user_menu_priviledge GetUnique(long userId, string menuText) =>
            Db.First<evsaro_user_menu_priviledge>("SELECT * FROM evsaro_user_menu_priviledge WHERE UserID = @userId AND MenuName = @menuText", new { userId, menuText });
    }

    public static class EmployeeService
    {
        public static List<evsaro_employee_master> GetAll() => Db.All<evsaro_employee_master>();

        /// <summary>The active employee with this login id and password, or null.</summary>
        public static evsaro_employee_master Login(string loginId, string password) =>
            Db.First<evsaro_employee_master>("SELECT * FROM evsaro_employee_master WHERE LoginID = @loginId AND Password = @password AND IsActive", new { loginId, password });

        /// <summary>
        /// Returns the active employees of one type, with only ID and Name, ordered by name for the
        /// combo; BaseForm then inserts its placeholder in front.
        /// </summary>
        public static List<Executive> GetAllActiveByEmployeeTypeId(int employeeTypeId) =>
            Db.Query<Executive>("SELECT ID, Name FROM evsaro_employee_master WHERE IsActive AND EmployeeTypeID = @employeeTypeId ORDER BY Name", new { employeeTypeId });
    }

    public static class EmployeeTypeService
    {
        public static List<evsaro_employee_type_master> GetAll() => Db.All<evsaro_employee_type_master>();
    }

    public static class StateService
    {
        public static List<evsaro_state_master> GetAll() => Db.All<evsaro_state_master>();
        /// <summary>
        /// The where text is appended before ORDER BY ID, giving "SELECT * FROM evsaro_state_master
        /// WHERE IsActive ORDER BY ID".
        /// </summary>
        public static List<evsaro_state_master> GetAllActive() => Db.All<evsaro_state_master>("WHERE IsActive");
    }

    public static class DistrictService
    {
        public static List<evsaro_district_master> GetAll() => Db.All<evsaro_district_master>();

        public static List<evsaro_district_master> GetActiveByState(long stateId) =>
            Db.All<evsaro_district_master>("WHERE IsActive AND StateID = @stateId", new { stateId });
    }

    public static class CustomerService
    {
        public static List<evsaro_customer_master> GetAll() => Db.All<evsaro_customer_master>();
        public static List<evsaro_customer_master> GetAllActive() => Db.All<evsaro_customer_master>("WHERE IsActive");
    }

    public static class ProductCategoryService
    {
        public static List<evsaro_product_category_master> GetAll() => Db.All<evsaro_product_category_master>();
        public static List<evsaro_product_category_master> GetAllActive() => Db.All<evsaro_product_category_master>("WHERE IsActive");
    }

    /// <summary>
    /// IsUnique uses IS DISTINCT FROM, so a null id (a new record) differs from every ID and counts
    /// every row with that name. For example, IsUnique(5, name) ignores row 5 itself, while
    /// IsUnique(null, name) counts row 5.
    /// </summary>
    public static class ProductSubCategoryService
    {
        public static List<evsaro_product_subcategory_master> GetAll() => Db.All<evsaro_product_subcategory_master>();

        public static evsaro_product_subcategory_master GetById(long id) =>
            Db.First<evsaro_product_subcategory_master>("SELECT * FROM evsaro_product_subcategory_master WHERE ID = @id", new { id });

        /// <summary>True when no other sub-category has this name.</summary>
        public static bool IsUnique(long? id, string name) =>
            Db.None("SELECT count(*) FROM evsaro_product_subcategory_master WHERE Name = @name AND ID IS DISTINCT FROM @id", new { id, name });

        /// <summary>
        /// Inserts the row and returns it through RETURNING *, so the new ID is in the result;
        /// returns null when the database refuses the insert.
        /// </summary>
        public static evsaro_product_subcategory_master Save(long categoryId, string name) =>
            Db.Write<evsaro_product_subcategory_master>("INSERT INTO evsaro_product_subcategory_master (CategoryID, Name) VALUES (@categoryId, @name) RETURNING *", new { categoryId, name });

        /// <summary>
        /// Updates the row by ID and returns it. When no row has that ID nothing is returned, so
        /// the result is null, just as for a refused update.
        /// </summary>
        public static evsaro_product_subcategory_master SaveOrUpdate(long id, long categoryId, string name) =>
            Db.Write<evsaro_product_subcategory_master>("UPDATE evsaro_product_subcategory_master SET CategoryID = @categoryId, Name = @name WHERE ID = @id RETURNING *", new { id, categoryId, name });
    }

    /// <summary>
    /// IsUnique compares mobile numbers with the same IS DISTINCT FROM rule, so an existing
    /// retailer may keep its own number.
    /// </summary>
    public static class RetailerService
    {
        /// <summary>
        /// The SET list used by SaveOrUpdate; each @ name needs a member of the same name in the
        /// parameter object.
        /// </summary>
        private const string Fields = "Name = @name, MobileNo = @mobileNo, Address = @address, PinCode = @pinCode, NearestLandmark = @nearestLandmark, ShopAddress = @shopAddress, " +
            "CustomerID = @customerId, EmployeeID = @employeeId, StateID = @stateId, DistrictID = @districtId, Date = @date";

        public static List<evsaro_retailer_master> GetAll() => Db.All<evsaro_retailer_master>();

        public static evsaro_retailer_master GetById(long id) =>
            Db.First<evsaro_retailer_master>("SELECT * FROM evsaro_retailer_master WHERE ID = @id", new { id });

        /// <summary>True when no other retailer has this mobile number.</summary>
        public static bool IsUnique(long? id, string mobileNo) =>
            Db.None("SELECT count(*) FROM evsaro_retailer_master WHERE MobileNo = @mobileNo AND ID IS DISTINCT FROM @id", new { id, mobileNo });

        /// <summary>
        /// Inserts the retailer and returns the stored row; Latitude and Longitude are left out of
        /// the insert.
        /// </summary>
        public static evsaro_retailer_master Save(string name, string mobileNo, string address, string pinCode, string nearestLandmark, string shopAddress,
            long customerId, long employeeId, long stateId, long districtId, DateTime? date) =>
            Db.Write<evsaro_retailer_master>("INSERT INTO evsaro_retailer_master (Name, MobileNo, Address, PinCode, NearestLandmark, ShopAddress, CustomerID, EmployeeID, StateID, DistrictID, Date) " +
                "VALUES (@name, @mobileNo, @address, @pinCode, @nearestLandmark, @shopAddress, @customerId, @employeeId, @stateId, @districtId, @date) RETURNING *",
                new { name, mobileNo, address, pinCode, nearestLandmark, shopAddress, customerId, employeeId, stateId, districtId, date });

        /// <summary>
        /// Writes the same columns as Save through Fields, keyed by ID, and leaves latitude and
        /// longitude unchanged. Returns null when no row matches or the database refuses the
        /// update.
        /// </summary>
        public static evsaro_retailer_master SaveOrUpdate(long id, string name, string mobileNo, string address, string pinCode, string nearestLandmark, string shopAddress,
            long customerId, long employeeId, long stateId, long districtId, DateTime? date) =>
            Db.Write<evsaro_retailer_master>("UPDATE evsaro_retailer_master SET " + Fields + " WHERE ID = @id RETURNING *",
                new { id, name, mobileNo, address, pinCode, nearestLandmark, shopAddress, customerId, employeeId, stateId, districtId, date });

        /// <summary>Clears the location captured for the retailer.</summary>
        public static evsaro_retailer_master ResetLocation(long id) =>
            Db.Write<evsaro_retailer_master>("UPDATE evsaro_retailer_master SET Latitude = NULL, Longitude = NULL WHERE ID = @id RETURNING *", new { id });
    }

    public static class DailyReportService
    {
        public static List<connect_daily_report> GetAll() => Db.All<connect_daily_report>();

        /// <summary>The report with its employee.</summary>
        public static connect_daily_report GetById(long id)
        {
            var report = Db.First<connect_daily_report>("SELECT * FROM connect_daily_report WHERE ID = @id", new { id });
            // The report itself is the parameter object, so @EmployeeID takes its EmployeeID; a
            // null EmployeeID matches no row and leaves the employee null.
            report.evsaro_employee_master = Db.First<evsaro_employee_master>("SELECT * FROM evsaro_employee_master WHERE ID = @EmployeeID", report);
            return report;
        }

        /// <summary>True when no other report is of this employee on this date.</summary>
        public static bool IsUnique(long? id, long employeeId, DateTime date) =>
            Db.None("SELECT count(*) FROM connect_daily_report WHERE EmployeeID = @employeeId AND ReportDate::date = @date::date AND ID IS DISTINCT FROM @id", new { id, employeeId, date });

        /// <summary>
        /// The employee and the date may be null; returns the row with its new ID, or null when the
        /// insert is refused.
        /// </summary>
        public static connect_daily_report Save(long? employeeId, DateTime? date, string description) =>
            Db.Write<connect_daily_report>("INSERT INTO connect_daily_report (EmployeeID, ReportDate, Description) VALUES (@employeeId, @date, @description) RETURNING *", new { employeeId, date, description });

        /// <summary>
        /// Overwrites all three fields of the report by ID; returns null when no row has that ID or
        /// the update is refused.
        /// </summary>
        public static connect_daily_report SaveOrUpdate(long id, long? employeeId, DateTime? date, string description) =>
            Db.Write<connect_daily_report>("UPDATE connect_daily_report SET EmployeeID = @employeeId, ReportDate = @date, Description = @description WHERE ID = @id RETURNING *", new { id, employeeId, date, description });
    }

    /// <summary>
    /// Delete returns the removed row through RETURNING *, or null when no row has that ID or the
    /// database refuses the delete.
    /// </summary>
    public static class CropShowService
    {
        public static List<connect_crop_show> GetAll() => Db.All<connect_crop_show>();

        /// <summary>The deleted crop show, or null.</summary>
        public static connect_crop_show Delete(long id) =>
            Db.Write<connect_crop_show>("DELETE FROM connect_crop_show WHERE ID = @id RETURNING *", new { id });
    }

    public static class MessageBoardService
    {
        public static List<evsaro_message_board> GetAll() => Db.All<evsaro_message_board>();

        /// <summary>
        /// ID and PostedOn are not supplied, so the returned row carries the values the table gave
        /// them.
        /// </summary>
        public static evsaro_message_board Post(string message) =>
            Db.Write<evsaro_message_board>("INSERT INTO evsaro_message_board (Message) VALUES (@message) RETURNING *", new { message });
    }

    /// <summary>
    /// Each of these services returns its whole table ordered by ID, the table being named by the
    /// entity's class.
    /// </summary>
    public static class FinancialYearService { public static List<evsaro_financial_year_master> GetAll() => Db.All<evsaro_financial_year_master>(); }
    public static class LocationService { public static List<evsaro_location_master> GetAll() => Db.All<evsaro_location_master>(); }
    public static class InventoryService { public static List<evsaro_inventory> GetAll() => Db.All<evsaro_inventory>(); }
    public static class RoleService { public static List<evsaro_role_master> GetAll() => Db.All<evsaro_role_master>(); }
    public static class UnitService { public static List<evsaro_unit_master> GetAll() => Db.All<evsaro_unit_master>(); }
    public static class PackingSizeService { public static List<evsaro_packing_size_master> GetAll() => Db.All<evsaro_packing_size_master>(); }
    public static class ProductService { public static List<evsaro_product_master> GetAll() => Db.All<evsaro_product_master>(); }
    public static class DayStartEndService { public static List<connect_day_start_end> GetAll() => Db.All<connect_day_start_end>(); }
}
