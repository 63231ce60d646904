/*
 * Plain classes that Dapper fills from query rows, each named exactly as its table because Db.All
 * builds its FROM clause from the type name. Properties match column names, and the nullable ones
 * take columns that may hold NULL.
 */
using System;

namespace SS.ServerData
{
    // The entities, named as their tables (db/schema.sql).

    public class evsaro_employee_type_master
    {
        public int ID { get; set; }
        public string Name { get; set; }
    }

    public class evsaro_employee_master
    {
        public long ID { get; set; }
        public string Name { get; set; }
        public string LoginID { get; set; }
        public string Password { get; set; }
        public string MobileNo { get; set; }
        /// <summary>
        /// Nullable, so an employee may have no type; EmployeeViewForm then shows no Level, and
        /// LoginForm copies the null to the MDI form.
        /// </summary>
        public int? EmployeeTypeID { get; set; }
        /// <summary>
        /// Read at login and handed to the MDI form together with the ID and the type.
        /// </summary>
        public int AccessType { get; set; }
        /// <summary>
        /// Login and the employee combos only consider rows where this is true.
        /// </summary>
        public bool IsActive { get; set; }
    }

    public class evsaro_user_menu_priviledge
    {
        public long ID { get; set; }
        /// <summary>
        /// Matched together with MenuName by PriviledgeService.GetUnique, which returns the first
        /// such row or null.
        /// </summary>
        public long UserID { get; set; }
        public string MenuName { get; set; }
        /// <summary>
        /// The four flags are nullable, so a stored NULL reads as null rather than false.
        /// </summary>
        public bool? IsAdd { get; set; }
        public bool? IsEdit { get; set; }
        public bool? IsDelete { get; set; }
        public bool? IsPrint { get; set; }
    }

    public class evsaro_state_master
    {
        public long ID { get; set; }
        public string Name { get; set; }
        public bool IsActive { get; set; }
    }

    public class evsaro_district_master
    {
        public long ID { get; set; }
        /// <summary>
        /// DistrictViewForm resolves this to a state name, and DistrictService.GetActiveByState
        /// filters on it.
        /// </summary>
        public long StateID { get; set; }
        public string Name { get; set; }
        public bool IsActive { get; set; }
    }

    public class evsaro_customer_master
    {
        public long ID { get; set; }
        public string Name { get; set; }
        public bool IsActive { get; set; }
    }

    public class evsaro_retailer_master
    {
        public long ID { get; set; }
        public string Name { get; set; }
        public string MobileNo { get; set; }
        public string Address { get; set; }
        public string PinCode { get; set; }
        public string NearestLandmark { get; set; }
        public string ShopAddress { get; set; }
        /// <summary>
        /// These keys are nullable when read, so the list shows empty cells for nulls; Save and
        /// SaveOrUpdate take them as non-null longs.
        /// </summary>
        public long? CustomerID { get; set; }
        public long? EmployeeID { get; set; }
        public long? StateID { get; set; }
        public long? DistrictID { get; set; }
        public DateTime? Date { get; set; }
        /// <summary>
        /// ResetLocation sets both coordinates to NULL together.
        /// </summary>
        public double? Latitude { get; set; }
        public double? Longitude { get; set; }
    }

    public class evsaro_product_category_master
    {
        public long ID { get; set; }
        public string Name { get; set; }
        public bool IsActive { get; set; }
    }

    public class evsaro_product_subcategory_master
    {
        public long ID { get; set; }
        public long CategoryID { get; set; }
        public string Name { get; set; }
    }

    public class connect_daily_report
    {
        public long ID { get; set; }
        public long? EmployeeID { get; set; }
        public DateTime? ReportDate { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Not a column: DailyReportService.GetById fills it with a second query, and rows from
        /// GetAll leave it null.
        /// </summary>
        public evsaro_employee_master evsaro_employee_master { get; set; }
    }

    public class connect_crop_show
    {
        public long ID { get; set; }
        public string ShowNo { get; set; }
        public string FarmerName { get; set; }
        public string Location { get; set; }
    }

    /// <summary>A record of a list that has only a name.</summary>
    public class NamedRecord
    {
        public long ID { get; set; }
        public string Name { get; set; }
    }

    /// <summary>
    /// These entities add nothing to NamedRecord; the class name alone picks the table for Db.All.
    /// </summary>
    public class evsaro_financial_year_master : NamedRecord { }
    public class evsaro_location_master : NamedRecord { }
    public class evsaro_role_master : NamedRecord { }
    public class evsaro_unit_master : NamedRecord { }
    public class evsaro_packing_size_master : NamedRecord { }
    public class evsaro_product_master : NamedRecord { }

    public class evsaro_inventory : NamedRecord
    {
        public decimal Quantity { get; set; }
    }

    public class connect_day_start_end
    {
        public long ID { get; set; }
        public long EmployeeID { get; set; }
        /// <summary>
        /// Both times are nullable; the grid shows an empty cell for a null time.
        /// </summary>
        public DateTime? StartTime { get; set; }
        public DateTime? EndTime { get; set; }
    }

    public class evsaro_message_board
    {
        public long ID { get; set; }
        public string Message { get; set; }
        /// <summary>
        /// Not nullable and not passed by MessageBoardService.Post, so its value comes from the row
        /// the insert returns.
        /// </summary>
        public DateTime PostedOn { get; set; }
    }

    /// <summary>An employee as the combos list them.</summary>
    public class Executive
    {
        /// <summary>
        /// The combos bind ID as ValueMember and Name as DisplayMember; the "-- Please Select --"
        /// entry uses ID 0.
        /// </summary>
        public long ID { get; set; }
        public string Name { get; set; }
    }
}
