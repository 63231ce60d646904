-- The Administration database (PostgreSQL). Unquoted names fold to lower case; the entities of
-- SS.ServerData carry the same names.
CREATE TABLE evsaro_employee_type_master (ID serial PRIMARY KEY, Name varchar(100) NOT NULL);
CREATE TABLE evsaro_employee_master (ID bigserial PRIMARY KEY, Name varchar(100) NOT NULL, LoginID varchar(50) UNIQUE,
    Password varchar(100), MobileNo varchar(10), EmployeeTypeID int REFERENCES evsaro_employee_type_master,
    AccessType int NOT NULL DEFAULT 0, IsActive boolean NOT NULL DEFAULT true);
CREATE TABLE evsaro_user_menu_priviledge (ID bigserial PRIMARY KEY, UserID bigint NOT NULL REFERENCES evsaro_employee_master,
    MenuName varchar(100) NOT NULL, IsAdd boolean, IsEdit boolean, IsDelete boolean, IsPrint boolean, UNIQUE (UserID, MenuName));
CREATE TABLE evsaro_state_master (ID bigserial PRIMARY KEY, Name varchar(100) NOT NULL, IsActive boolean NOT NULL DEFAULT true);
CREATE TABLE evsaro_district_master (ID bigserial PRIMARY KEY, StateID bigint NOT NULL REFERENCES evsaro_state_master,
    Name varchar(100) NOT NULL, IsActive boolean NOT NULL DEFAULT true);
CREATE TABLE evsaro_customer_master (ID bigserial PRIMARY KEY, Name varchar(100) NOT NULL, IsActive boolean NOT NULL DEFAULT true);
CREATE TABLE evsaro_retailer_master (ID bigserial PRIMARY KEY, Name varchar(100) NOT NULL, MobileNo varchar(10),
    Address varchar(500), PinCode varchar(6), NearestLandmark varchar(200), ShopAddress varchar(500),
    CustomerID bigint REFERENCES evsaro_customer_master, EmployeeID bigint REFERENCES evsaro_employee_master,
    StateID bigint REFERENCES evsaro_state_master, DistrictID bigint REFERENCES evsaro_district_master,
    Date timestamp, Latitude double precision, Longitude double precision);
CREATE TABLE evsaro_product_category_master (ID bigserial PRIMARY KEY, Name varchar(100) NOT NULL, IsActive boolean NOT NULL DEFAULT true);
CREATE TABLE evsaro_product_subcategory_master (ID bigserial PRIMARY KEY,
    CategoryID bigint NOT NULL REFERENCES evsaro_product_category_master, Name varchar(100) NOT NULL);
CREATE TABLE connect_daily_report (ID bigserial PRIMARY KEY, EmployeeID bigint NOT NULL REFERENCES evsaro_employee_master,
    ReportDate timestamp NOT NULL, Description text NOT NULL);
CREATE TABLE connect_crop_show (ID bigserial PRIMARY KEY, ShowNo varchar(50) NOT NULL, FarmerName varchar(100) NOT NULL,
    Location varchar(200) NOT NULL);
CREATE TABLE evsaro_financial_year_master (ID bigserial PRIMARY KEY, Name varchar(100) NOT NULL);
CREATE TABLE evsaro_location_master (ID bigserial PRIMARY KEY, Name varchar(100) NOT NULL);
CREATE TABLE evsaro_role_master (ID bigserial PRIMARY KEY, Name varchar(100) NOT NULL);
CREATE TABLE evsaro_unit_master (ID bigserial PRIMARY KEY, Name varchar(100) NOT NULL);
CREATE TABLE evsaro_packing_size_master (ID bigserial PRIMARY KEY, Name varchar(100) NOT NULL);
CREATE TABLE evsaro_product_master (ID bigserial PRIMARY KEY, Name varchar(100) NOT NULL);
CREATE TABLE evsaro_inventory (ID bigserial PRIMARY KEY, Name varchar(100) NOT NULL, Quantity numeric NOT NULL DEFAULT 0);
CREATE TABLE connect_day_start_end (ID bigserial PRIMARY KEY, EmployeeID bigint NOT NULL REFERENCES evsaro_employee_master,
    StartTime timestamp, EndTime timestamp);
CREATE TABLE evsaro_message_board (ID bigserial PRIMARY KEY, Message text NOT NULL, PostedOn timestamp NOT NULL DEFAULT now());

-- The first administrator login (admin / admin), with every right on every item of the explorer bar.
INSERT INTO evsaro_employee_type_master (ID, Name) VALUES (1, 'Administrator'), (2, 'Senior Representative'), (3, 'Junior Representative');
SELECT setval('evsaro_employee_type_master_id_seq', 3);
INSERT INTO evsaro_employee_master (Name, LoginID, Password, EmployeeTypeID, AccessType) VALUES ('Administrator', 'admin', 'admin', 1, 1);
INSERT INTO evsaro_user_menu_priviledge (UserID, MenuName, IsAdd, IsEdit, IsDelete, IsPrint)
SELECT 1, MenuName, true, true, true, true FROM unnest(ARRAY['Financial Year', 'State Management', 'District Management',
    'Location Management', 'Inventory Management', 'User Role Management', 'Employee Management', 'Customer Management',
    'Retailer Management', 'Product Category', 'Product Subcategory', 'Unit Management', 'Packing Size Management',
    'Product Management', 'Day Start-End Management', 'Manage Crop Show', 'Manage Daily Report', 'Send SMS',
    'Message Board']) AS MenuName;
