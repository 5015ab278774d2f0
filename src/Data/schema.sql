-- 数据库结构：首次启动时由 DBHelper 执行，建库并写入初始数据
create table tb_ReceiptMain (
    Id INTEGER PRIMARY KEY,
    ReceiptNo TEXT,
    ReceiptDate TEXT,
    RoomNo TEXT,
    TenantName TEXT,
    TenantIdcard TEXT,
    TenantPhone TEXT,
    CheckIn TEXT,
    HouseFee DECIMAL,
    HouseFee12 TEXT, HouseFee11 TEXT, HouseFee10 TEXT, HouseFee9 TEXT, HouseFee8 TEXT, HouseFee7 TEXT, HouseFee6 TEXT, HouseFee5 TEXT, HouseFee4 TEXT, HouseFee3 TEXT, HouseFee2 TEXT, HouseFee1 TEXT, HouseFee_1 TEXT, HouseFee_2 TEXT, HouseFee_3 TEXT,
    Deposit DECIMAL,
    Deposit12 TEXT, Deposit11 TEXT, Deposit10 TEXT, Deposit9 TEXT, Deposit8 TEXT, Deposit7 TEXT, Deposit6 TEXT, Deposit5 TEXT, Deposit4 TEXT, Deposit3 TEXT, Deposit2 TEXT, Deposit1 TEXT, Deposit_1 TEXT, Deposit_2 TEXT, Deposit_3 TEXT,
    NetFee DECIMAL,
    NetFee12 TEXT, NetFee11 TEXT, NetFee10 TEXT, NetFee9 TEXT, NetFee8 TEXT, NetFee7 TEXT, NetFee6 TEXT, NetFee5 TEXT, NetFee4 TEXT, NetFee3 TEXT, NetFee2 TEXT, NetFee1 TEXT, NetFee_1 TEXT, NetFee_2 TEXT, NetFee_3 TEXT,
    CleanFee DECIMAL,
    CleanFee12 TEXT, CleanFee11 TEXT, CleanFee10 TEXT, CleanFee9 TEXT, CleanFee8 TEXT, CleanFee7 TEXT, CleanFee6 TEXT, CleanFee5 TEXT, CleanFee4 TEXT, CleanFee3 TEXT, CleanFee2 TEXT, CleanFee1 TEXT, CleanFee_1 TEXT, CleanFee_2 TEXT, CleanFee_3 TEXT,
    ManageFee DECIMAL,
    ManageFee12 TEXT, ManageFee11 TEXT, ManageFee10 TEXT, ManageFee9 TEXT, ManageFee8 TEXT, ManageFee7 TEXT, ManageFee6 TEXT, ManageFee5 TEXT, ManageFee4 TEXT, ManageFee3 TEXT, ManageFee2 TEXT, ManageFee1 TEXT, ManageFee_1 TEXT, ManageFee_2 TEXT, ManageFee_3 TEXT,
    ParkingFee DECIMAL,
    ParkingFee12 TEXT, ParkingFee11 TEXT, ParkingFee10 TEXT, ParkingFee9 TEXT, ParkingFee8 TEXT, ParkingFee7 TEXT, ParkingFee6 TEXT, ParkingFee5 TEXT, ParkingFee4 TEXT, ParkingFee3 TEXT, ParkingFee2 TEXT, ParkingFee1 TEXT, ParkingFee_1 TEXT, ParkingFee_2 TEXT, ParkingFee_3 TEXT,
    HeatingFee DECIMAL,
    HeatingFee12 TEXT, HeatingFee11 TEXT, HeatingFee10 TEXT, HeatingFee9 TEXT, HeatingFee8 TEXT, HeatingFee7 TEXT, HeatingFee6 TEXT, HeatingFee5 TEXT, HeatingFee4 TEXT, HeatingFee3 TEXT, HeatingFee2 TEXT, HeatingFee1 TEXT, HeatingFee_1 TEXT, HeatingFee_2 TEXT, HeatingFee_3 TEXT,
    ElecThis DECIMAL, ElecLast DECIMAL, ElecUse DECIMAL, ElecPrice DECIMAL,
    ElecFee DECIMAL,
    ElecFee12 TEXT, ElecFee11 TEXT, ElecFee10 TEXT, ElecFee9 TEXT, ElecFee8 TEXT, ElecFee7 TEXT, ElecFee6 TEXT, ElecFee5 TEXT, ElecFee4 TEXT, ElecFee3 TEXT, ElecFee2 TEXT, ElecFee1 TEXT, ElecFee_1 TEXT, ElecFee_2 TEXT, ElecFee_3 TEXT,
    WaterThis DECIMAL, WaterLast DECIMAL, WaterUse DECIMAL, WaterPrice DECIMAL,
    WaterFee DECIMAL,
    WaterFee12 TEXT, WaterFee11 TEXT, WaterFee10 TEXT, WaterFee9 TEXT, WaterFee8 TEXT, WaterFee7 TEXT, WaterFee6 TEXT, WaterFee5 TEXT, WaterFee4 TEXT, WaterFee3 TEXT, WaterFee2 TEXT, WaterFee1 TEXT, WaterFee_1 TEXT, WaterFee_2 TEXT, WaterFee_3 TEXT,
    HotWaterThis DECIMAL, HotWaterLast DECIMAL, HotWaterUse DECIMAL, HotWaterPrice DECIMAL,
    HotWaterFee DECIMAL,
    HotWaterFee12 TEXT, HotWaterFee11 TEXT, HotWaterFee10 TEXT, HotWaterFee9 TEXT, HotWaterFee8 TEXT, HotWaterFee7 TEXT, HotWaterFee6 TEXT, HotWaterFee5 TEXT, HotWaterFee4 TEXT, HotWaterFee3 TEXT, HotWaterFee2 TEXT, HotWaterFee1 TEXT, HotWaterFee_1 TEXT, HotWaterFee_2 TEXT, HotWaterFee_3 TEXT,
    ThreeElecThis DECIMAL, ThreeElecLast DECIMAL, ThreeElecUse DECIMAL, ThreeElecPrice DECIMAL,
    ThreeElecFee DECIMAL,
    ThreeElecFee12 TEXT, ThreeElecFee11 TEXT, ThreeElecFee10 TEXT, ThreeElecFee9 TEXT, ThreeElecFee8 TEXT, ThreeElecFee7 TEXT, ThreeElecFee6 TEXT, ThreeElecFee5 TEXT, ThreeElecFee4 TEXT, ThreeElecFee3 TEXT, ThreeElecFee2 TEXT, ThreeElecFee1 TEXT, ThreeElecFee_1 TEXT, ThreeElecFee_2 TEXT, ThreeElecFee_3 TEXT,
    Creator TEXT,
    CreateDate TEXT,
    Payee TEXT,
    Paytype TEXT,
    MainRemark TEXT,
    Total DECIMAL,
    TotalBig TEXT,
    Total12 TEXT, Total11 TEXT, Total10 TEXT, Total9 TEXT, Total8 TEXT, Total7 TEXT, Total6 TEXT, Total5 TEXT, Total4 TEXT, Total3 TEXT, Total2 TEXT, Total1 TEXT, Total_1 TEXT, Total_2 TEXT, Total_3 TEXT,
    Status TEXT,
    IsDeleted INTEGER DEFAULT 0,
    DataEditCount INTEGER DEFAULT 0,
    DataLastEditor TEXT,
    DataLastEditTime TEXT
);
create table tb_Room     (Id INTEGER PRIMARY KEY AUTOINCREMENT, RoomNo TEXT, Unit TEXT, Price DECIMAL, Deposit DECIMAL);
create table tb_Tenant   (Id INTEGER PRIMARY KEY AUTOINCREMENT, RoomNo TEXT, TenantName TEXT, TenantIdcard TEXT, TenantPhone TEXT, CheckIn TEXT, CheckOut TEXT);
create table tb_Paytype  (Id INTEGER PRIMARY KEY AUTOINCREMENT, Content TEXT);
create table tb_Remark   (Id INTEGER PRIMARY KEY AUTOINCREMENT, Content TEXT);
create table tb_Status   (Id INTEGER PRIMARY KEY AUTOINCREMENT, Content TEXT);
create table tb_User     (Id INTEGER PRIMARY KEY AUTOINCREMENT, Username TEXT, Password TEXT, Power TEXT);
create table tb_Template (Id INTEGER PRIMARY KEY AUTOINCREMENT, Title TEXT, IsDefault TEXT, FileName TEXT);
create table tb_Company  (Id INTEGER PRIMARY KEY AUTOINCREMENT, Title TEXT);
create table tb_ReceiptNo(Id INTEGER PRIMARY KEY AUTOINCREMENT, Prefix TEXT, DatePart TEXT, Digits INTEGER);
create table tb_Translate(Id INTEGER PRIMARY KEY AUTOINCREMENT, Source TEXT, Target TEXT);

insert into tb_User (Username, Password, Power) values ('admin', 'admin', '管理员');
insert into tb_Template (Title, IsDefault, FileName) values ('默认模板', 'True', 'default.frx');
insert into tb_Status (Content) values ('已收款');
insert into tb_Status (Content) values ('未收款');
insert into tb_Paytype (Content) values ('现金');
insert into tb_Paytype (Content) values ('微信');
insert into tb_Paytype (Content) values ('支付宝');
insert into tb_Paytype (Content) values ('银行转账');
insert into tb_Company (Title) values ('');
insert into tb_ReceiptNo (Prefix, DatePart, Digits) values ('', '', 6);
