/*
 * Saves new receipts, reloads a stored receipt into the form, and writes edits back to
 * tb_ReceiptMain as text SQL. Adding gathers the form content, gives the receipt a new Id, and
 * runs the receipt insert and the tenant SQL together in one DBHelper.Insert call. Editing builds
 * one UPDATE from ReceiptMain, Room and Tenant, keyed on the Id held in btnEdit.Tag. BeginEdit and
 * EndEdit switch the form's controls between two states, and btnEdit.Enabled doubles as the flag
 * btnAdd_Click reads to know it must call EndEdit. Handlers share outcome and mode through the
 * ALLHelper flags: IsSaveSuccess tells the preview and print handlers whether to print, and IsEdit
 * and IsPreview are set when a button's drop-down opens. The fSQL builder is reused by every save
 * and is cleared first each time.
 */
using System;
using System.Data;
using System.Text;

namespace Avatar
{
    public partial class FrmEdit : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Builds, but does not run, one UPDATE statement for the tb_ReceiptMain row whose Id is
        /// ReceiptMain.Id; btnEdit_Click appends the result to fSQL and executes it. Every value is
        /// written inside single quotes. Each fee group sets its total column plus fifteen suffixed
        /// columns (12 down to 1, then _1 to _3) taken from ReceiptMain as they stand, so
        /// ReceiptMain, Room and Tenant must all be filled before this is called.
        /// </summary>
        private StringBuilder EditReceiptMain()
        {
            // The statement is one long text, built by appending one SET item per line, each
            // ending in a comma except the last.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" update tb_ReceiptMain set ");
            strSql.Append(" ReceiptDate  ='" + ReceiptMain.ReceiptDate + "',");
            // Room number and the tenant's name, Idcard and phone come from the Room and Tenant
            // objects, not from ReceiptMain, and pass through SqlText before being quoted.
            strSql.Append(" RoomNo           ='" + SqlText(Room.RoomNo) + "',");
            strSql.Append(" TenantName       ='" + SqlText(Tenant.TenantName) + "',");
            strSql.Append(" TenantIdcard     ='" + SqlText(Tenant.TenantIdcard) + "',");
            strSql.Append(" TenantPhone      ='" + SqlText(Tenant.TenantPhone) + "',");
            // CheckIn is read from Tenant and, unlike the tenant text fields, is concatenated
            // without SqlText.
            strSql.Append(" CheckIn          ='" + Tenant.CheckIn + "',");
            // The group total uses an explicit ToString(); the suffixed columns after it rely on
            // string concatenation for the same conversion, which turns a null into an empty
            // string.
            strSql.Append(" HouseFee         ='" + ReceiptMain.HouseFee.ToString() + "',");
            strSql.Append(" HouseFee12       ='" + ReceiptMain.HouseFee12 + "',");
            strSql.Append(" HouseFee11       ='" + ReceiptMain.HouseFee11 + "',");
            strSql.Append(" HouseFee10       ='" + ReceiptMain.HouseFee10 + "',");
            strSql.Append(" HouseFee9        ='" + ReceiptMain.HouseFee9 + "',");
            strSql.Append(" HouseFee8        ='" + ReceiptMain.HouseFee8 + "',");
            strSql.Append(" HouseFee7        ='" + ReceiptMain.HouseFee7 + "',");
            strSql.Append(" HouseFee6        ='" + ReceiptMain.HouseFee6 + "',");
            strSql.Append(" HouseFee5        ='" + ReceiptMain.HouseFee5 + "',");
            strSql.Append(" HouseFee4        ='" + ReceiptMain.HouseFee4 + "',");
            strSql.Append(" HouseFee3        ='" + ReceiptMain.HouseFee3 + "',");
            strSql.Append(" HouseFee2        ='" + ReceiptMain.HouseFee2 + "',");
            strSql.Append(" HouseFee1        ='" + ReceiptMain.HouseFee1 + "',");
            strSql.Append(" HouseFee_1       ='" + ReceiptMain.HouseFee_1 + "',");
            strSql.Append(" HouseFee_2       ='" + ReceiptMain.HouseFee_2 + "',");
            strSql.Append(" HouseFee_3       ='" + ReceiptMain.HouseFee_3 + "',");
            strSql.Append(" Deposit          ='" + ReceiptMain.Deposit.ToString() + "',");
            strSql.Append(" Deposit12        ='" + ReceiptMain.Deposit12 + "',");
            strSql.Append(" Deposit11        ='" + ReceiptMain.Deposit11 + "',");
            strSql.Append(" Deposit10        ='" + ReceiptMain.Deposit10 + "',");
            strSql.Append(" Deposit9         ='" + ReceiptMain.Deposit9 + "',");
            strSql.Append(" Deposit8         ='" + ReceiptMain.Deposit8 + "',");
            strSql.Append(" Deposit7         ='" + ReceiptMain.Deposit7 + "',");
            strSql.Append(" Deposit6         ='" + ReceiptMain.Deposit6 + "',");
            strSql.Append(" Deposit5         ='" + ReceiptMain.Deposit5 + "',");
            strSql.Append(" Deposit4         ='" + ReceiptMain.Deposit4 + "',");
            strSql.Append(" Deposit3         ='" + ReceiptMain.Deposit3 + "',");
            strSql.Append(" Deposit2         ='" + ReceiptMain.Deposit2 + "',");
            strSql.Append(" Deposit1         ='" + ReceiptMain.Deposit1 + "',");
            strSql.Append(" Deposit_1        ='" + ReceiptMain.Deposit_1 + "',");
            strSql.Append(" Deposit_2        ='" + ReceiptMain.Deposit_2 + "',");
            strSql.Append(" Deposit_3        ='" + ReceiptMain.Deposit_3 + "',");
            strSql.Append(" NetFee           ='" + ReceiptMain.NetFee.ToString() + "',");
            strSql.Append(" NetFee12         ='" + ReceiptMain.NetFee12 + "',");
            strSql.Append(" NetFee11         ='" + ReceiptMain.NetFee11 + "',");
            strSql.Append(" NetFee10         ='" + ReceiptMain.NetFee10 + "',");
            strSql.Append(" NetFee9          ='" + ReceiptMain.NetFee9 + "',");
            strSql.Append(" NetFee8          ='" + ReceiptMain.NetFee8 + "',");
            strSql.Append(" NetFee7          ='" + ReceiptMain.NetFee7 + "',");
            strSql.Append(" NetFee6          ='" + ReceiptMain.NetFee6 + "',");
            strSql.Append(" NetFee5          ='" + ReceiptMain.NetFee5 + "',");
            strSql.Append(" NetFee4          ='" + ReceiptMain.NetFee4 + "',");
            strSql.Append(" NetFee3          ='" + ReceiptMain.NetFee3 + "',");
            strSql.Append(" NetFee2          ='" + ReceiptMain.NetFee2 + "',");
            strSql.Append(" NetFee1          ='" + ReceiptMain.NetFee1 + "',");
            strSql.Append(" NetFee_1         ='" + ReceiptMain.NetFee_1 + "',");
            strSql.Append(" NetFee_2         ='" + ReceiptMain.NetFee_2 + "',");
            strSql.Append(" NetFee_3         ='" + ReceiptMain.NetFee_3 + "',");
            strSql.Append(" CleanFee         ='" + ReceiptMain.CleanFee.ToString() + "',");
            strSql.Append(" CleanFee12       ='" + ReceiptMain.CleanFee12 + "',");
            strSql.Append(" CleanFee11       ='" + ReceiptMain.CleanFee11 + "',");
            strSql.Append(" CleanFee10       ='" + ReceiptMain.CleanFee10 + "',");
            strSql.Append(" CleanFee9        ='" + ReceiptMain.CleanFee9 + "',");
            strSql.Append(" CleanFee8        ='" + ReceiptMain.CleanFee8 + "',");
            strSql.Append(" CleanFee7        ='" + ReceiptMain.CleanFee7 + "',");
            strSql.Append(" CleanFee6        ='" + ReceiptMain.CleanFee6 + "',");
            strSql.Append(" CleanFee5        ='" + ReceiptMain.CleanFee5 + "',");
            strSql.Append(" CleanFee4        ='" + ReceiptMain.CleanFee4 + "',");
            strSql.Append(" CleanFee3        ='" + ReceiptMain.CleanFee3 + "',");
            strSql.Append(" CleanFee2        ='" + ReceiptMain.CleanFee2 + "',");
            strSql.Append(" CleanFee1        ='" + ReceiptMain.CleanFee1 + "',");
            strSql.Append(" CleanFee_1       ='" + ReceiptMain.CleanFee_1 + "',");
            strSql.Append(" CleanFee_2       ='" + ReceiptMain.CleanFee_2 + "',");
            strSql.Append(" CleanFee_3       ='" + ReceiptMain.CleanFee_3 + "',");
            strSql.Append(" ManageFee        ='" + ReceiptMain.ManageFee.ToString() + "',");
            strSql.Append(" ManageFee12      ='" + ReceiptMain.ManageFee12 + "',");
            strSql.Append(" ManageFee11      ='" + ReceiptMain.ManageFee11 + "',");
            strSql.Append(" ManageFee10      ='" + ReceiptMain.ManageFee10 + "',");
            strSql.Append(" ManageFee9       ='" + ReceiptMain.ManageFee9 + "',");
            strSql.Append(" ManageFee8       ='" + ReceiptMain.ManageFee8 + "',");
            strSql.Append(" ManageFee7       ='" + ReceiptMain.ManageFee7 + "',");
            strSql.Append(" ManageFee6       ='" + ReceiptMain.ManageFee6 + "',");
            strSql.Append(" ManageFee5       ='" + ReceiptMain.ManageFee5 + "',");
            strSql.Append(" ManageFee4       ='" + ReceiptMain.ManageFee4 + "',");
            strSql.Append(" ManageFee3       ='" + ReceiptMain.ManageFee3 + "',");
            strSql.Append(" ManageFee2       ='" + ReceiptMain.ManageFee2 + "',");
            strSql.Append(" ManageFee1       ='" + ReceiptMain.ManageFee1 + "',");
            strSql.Append(" ManageFee_1      ='" + ReceiptMain.ManageFee_1 + "',");
            strSql.Append(" ManageFee_2      ='" + ReceiptMain.ManageFee_2 + "',");
            strSql.Append(" ManageFee_3      ='" + ReceiptMain.ManageFee_3 + "',");
            strSql.Append(" ParkingFee       ='" + ReceiptMain.ParkingFee.ToString() + "',");
            strSql.Append(" ParkingFee12     ='" + ReceiptMain.ParkingFee12 + "',");
            strSql.Append(" ParkingFee11     ='" + ReceiptMain.ParkingFee11 + "',");
            strSql.Append(" ParkingFee10     ='" + ReceiptMain.ParkingFee10 + "',");
            strSql.Append(" ParkingFee9      ='" + ReceiptMain.ParkingFee9 + "',");
            strSql.Append(" ParkingFee8      ='" + ReceiptMain.ParkingFee8 + "',");
            strSql.Append(" ParkingFee7      ='" + ReceiptMain.ParkingFee7 + "',");
            strSql.Append(" ParkingFee6      ='" + ReceiptMain.ParkingFee6 + "',");
            strSql.Append(" ParkingFee5      ='" + ReceiptMain.ParkingFee5 + "',");
            strSql.Append(" ParkingFee4      ='" + ReceiptMain.ParkingFee4 + "',");
            strSql.Append(" ParkingFee3      ='" + ReceiptMain.ParkingFee3 + "',");
            strSql.Append(" ParkingFee2      ='" + ReceiptMain.ParkingFee2 + "',");
            strSql.Append(" ParkingFee1      ='" + ReceiptMain.ParkingFee1 + "',");
            strSql.Append(" ParkingFee_1     ='" + ReceiptMain.ParkingFee_1 + "',");
            strSql.Append(" ParkingFee_2     ='" + ReceiptMain.ParkingFee_2 + "',");
            strSql.Append(" ParkingFee_3     ='" + ReceiptMain.ParkingFee_3 + "',");
            strSql.Append(" HeatingFee       ='" + ReceiptMain.HeatingFee.ToString() + "',");
            strSql.Append(" HeatingFee12     ='" + ReceiptMain.HeatingFee12 + "',");
            strSql.Append(" HeatingFee11     ='" + ReceiptMain.HeatingFee11 + "',");
            strSql.Append(" HeatingFee10     ='" + ReceiptMain.HeatingFee10 + "',");
            strSql.Append(" HeatingFee9      ='" + ReceiptMain.HeatingFee9 + "',");
            strSql.Append(" HeatingFee8      ='" + ReceiptMain.HeatingFee8 + "',");
            strSql.Append(" HeatingFee7      ='" + ReceiptMain.HeatingFee7 + "',");
            strSql.Append(" HeatingFee6      ='" + ReceiptMain.HeatingFee6 + "',");
            strSql.Append(" HeatingFee5      ='" + ReceiptMain.HeatingFee5 + "',");
            strSql.Append(" HeatingFee4      ='" + ReceiptMain.HeatingFee4 + "',");
            strSql.Append(" HeatingFee3      ='" + ReceiptMain.HeatingFee3 + "',");
            strSql.Append(" HeatingFee2      ='" + ReceiptMain.HeatingFee2 + "',");
            strSql.Append(" HeatingFee1      ='" + ReceiptMain.HeatingFee1 + "',");
            strSql.Append(" HeatingFee_1     ='" + ReceiptMain.HeatingFee_1 + "',");
            strSql.Append(" HeatingFee_2     ='" + ReceiptMain.HeatingFee_2 + "',");
            strSql.Append(" HeatingFee_3     ='" + ReceiptMain.HeatingFee_3 + "',");
            // The metered groups Elec, Water, HotWater and ThreeElec also write their This and
            // Last readings, Use, Price and Fee before their fifteen suffixed fee columns; none of
            // these values are recomputed here, they are stored as ReceiptMain holds them.
            strSql.Append(" ElecThis         ='" + ReceiptMain.ElecThis.ToString() + "',");
            strSql.Append(" ElecLast         ='" + ReceiptMain.ElecLast.ToString() + "',");
            strSql.Append(" ElecUse          ='" + ReceiptMain.ElecUse.ToString() + "',");
            strSql.Append(" ElecPrice        ='" + ReceiptMain.ElecPrice.ToString() + "',");
            strSql.Append(" ElecFee          ='" + ReceiptMain.ElecFee.ToString() + "',");
            strSql.Append(" ElecFee12        ='" + ReceiptMain.ElecFee12 + "',");
            strSql.Append(" ElecFee11        ='" + ReceiptMain.ElecFee11 + "',");
            strSql.Append(" ElecFee10        ='" + ReceiptMain.ElecFee10 + "',");
            strSql.Append(" ElecFee9         ='" + ReceiptMain.ElecFee9 + "',");
            strSql.Append(" ElecFee8         ='" + ReceiptMain.ElecFee8 + "',");
            strSql.Append(" ElecFee7         ='" + ReceiptMain.ElecFee7 + "',");
            strSql.Append(" ElecFee6         ='" + ReceiptMain.ElecFee6 + "',");
            strSql.Append(" ElecFee5         ='" + ReceiptMain.ElecFee5 + "',");
            strSql.Append(" ElecFee4         ='" + ReceiptMain.ElecFee4 + "',");
            strSql.Append(" ElecFee3         ='" + ReceiptMain.ElecFee3 + "',");
            strSql.Append(" ElecFee2         ='" + ReceiptMain.ElecFee2 + "',");
            strSql.Append(" ElecFee1         ='" + ReceiptMain.ElecFee1 + "',");
            strSql.Append(" ElecFee_1        ='" + ReceiptMain.ElecFee_1 + "',");
            strSql.Append(" ElecFee_2        ='" + ReceiptMain.ElecFee_2 + "',");
            strSql.Append(" ElecFee_3        ='" + ReceiptMain.ElecFee_3 + "',");
            strSql.Append(" WaterThis        ='" + ReceiptMain.WaterThis.ToString() + "',");
            strSql.Append(" WaterLast        ='" + ReceiptMain.WaterLast.ToString() + "',");
            strSql.Append(" WaterUse         ='" + ReceiptMain.WaterUse.ToString() + "',");
            strSql.Append(" WaterPrice       ='" + ReceiptMain.WaterPrice.ToString() + "',");
            strSql.Append(" WaterFee         ='" + ReceiptMain.WaterFee.ToString() + "',");
            strSql.Append(" WaterFee12       ='" + ReceiptMain.WaterFee12 + "',");
            strSql.Append(" WaterFee11       ='" + ReceiptMain.WaterFee11 + "',");
            strSql.Append(" WaterFee10       ='" + ReceiptMain.WaterFee10 + "',");
            strSql.Append(" WaterFee9        ='" + ReceiptMain.WaterFee9 + "',");
            strSql.Append(" WaterFee8        ='" + ReceiptMain.WaterFee8 + "',");
            strSql.Append(" WaterFee7        ='" + ReceiptMain.WaterFee7 + "',");
            strSql.Append(" WaterFee6        ='" + ReceiptMain.WaterFee6 + "',");
            strSql.Append(" WaterFee5        ='" + ReceiptMain.WaterFee5 + "',");
            strSql.Append(" WaterFee4        ='" + ReceiptMain.WaterFee4 + "',");
            strSql.Append(" WaterFee3        ='" + ReceiptMain.WaterFee3 + "',");
            strSql.Append(" WaterFee2        ='" + ReceiptMain.WaterFee2 + "',");
            strSql.Append(" WaterFee1        ='" + ReceiptMain.WaterFee1 + "',");
            strSql.Append(" WaterFee_1       ='" + ReceiptMain.WaterFee_1 + "',");
            strSql.Append(" WaterFee_2       ='" + ReceiptMain.WaterFee_2 + "',");
            strSql.Append(" WaterFee_3       ='" + ReceiptMain.WaterFee_3 + "',");
            strSql.Append(" HotWaterThis     ='" + ReceiptMain.HotWaterThis.ToString() + "',");
            strSql.Append(" HotWaterLast     ='" + ReceiptMain.HotWaterLast.ToString() + "',");
            strSql.Append(" HotWaterUse      ='" + ReceiptMain.HotWaterUse.ToString() + "',");
            strSql.Append(" HotWaterPrice    ='" + ReceiptMain.HotWaterPrice.ToString() + "',");
            strSql.Append(" HotWaterFee      ='" + ReceiptMain.HotWaterFee.ToString() + "',");
            strSql.Append(" HotWaterFee12    ='" + ReceiptMain.HotWaterFee12 + "',");
            strSql.Append(" HotWaterFee11    ='" + ReceiptMain.HotWaterFee11 + "',");
            strSql.Append(" HotWaterFee10    ='" + ReceiptMain.HotWaterFee10 + "',");
            strSql.Append(" HotWaterFee9     ='" + ReceiptMain.HotWaterFee9 + "',");
            strSql.Append(" HotWaterFee8     ='" + ReceiptMain.HotWaterFee8 + "',");
            strSql.Append(" HotWaterFee7     ='" + ReceiptMain.HotWaterFee7 + "',");
            strSql.Append(" HotWaterFee6     ='" + ReceiptMain.HotWaterFee6 + "',");
            strSql.Append(" HotWaterFee5     ='" + ReceiptMain.HotWaterFee5 + "',");
            strSql.Append(" HotWaterFee4     ='" + ReceiptMain.HotWaterFee4 + "',");
            strSql.Append(" HotWaterFee3     ='" + ReceiptMain.HotWaterFee3 + "',");
            strSql.Append(" HotWaterFee2     ='" + ReceiptMain.HotWaterFee2 + "',");
            strSql.Append(" HotWaterFee1     ='" + ReceiptMain.HotWaterFee1 + "',");
            strSql.Append(" HotWaterFee_1    ='" + ReceiptMain.HotWaterFee_1 + "',");
            strSql.Append(" HotWaterFee_2    ='" + ReceiptMain.HotWaterFee_2 + "',");
            strSql.Append(" HotWaterFee_3    ='" + ReceiptMain.HotWaterFee_3 + "',");
            strSql.Append(" ThreeElecThis    ='" + ReceiptMain.ThreeElecThis.ToString() + "',");
            strSql.Append(" ThreeElecLast    ='" + ReceiptMain.ThreeElecLast.ToString() + "',");
            strSql.Append(" ThreeElecUse     ='" + ReceiptMain.ThreeElecUse.ToString() + "',");
            strSql.Append(" ThreeElecPrice   ='" + ReceiptMain.ThreeElecPrice.ToString() + "',");
            strSql.Append(" ThreeElecFee     ='" + ReceiptMain.ThreeElecFee.ToString() + "',");
            strSql.Append(" ThreeElecFee12   ='" + ReceiptMain.ThreeElecFee12 + "',");
            strSql.Append(" ThreeElecFee11   ='" + ReceiptMain.ThreeElecFee11 + "',");
            strSql.Append(" ThreeElecFee10   ='" + ReceiptMain.ThreeElecFee10 + "',");
            strSql.Append(" ThreeElecFee9    ='" + ReceiptMain.ThreeElecFee9 + "',");
            strSql.Append(" ThreeElecFee8    ='" + ReceiptMain.ThreeElecFee8 + "',");
            strSql.Append(" ThreeElecFee7    ='" + ReceiptMain.ThreeElecFee7 + "',");
            strSql.Append(" ThreeElecFee6    ='" + ReceiptMain.ThreeElecFee6 + "',");
            strSql.Append(" ThreeElecFee5    ='" + ReceiptMain.ThreeElecFee5 + "',");
            strSql.Append(" ThreeElecFee4    ='" + ReceiptMain.ThreeElecFee4 + "',");
            strSql.Append(" ThreeElecFee3    ='" + ReceiptMain.ThreeElecFee3 + "',");
            strSql.Append(" ThreeElecFee2    ='" + ReceiptMain.ThreeElecFee2 + "',");
            strSql.Append(" ThreeElecFee1    ='" + ReceiptMain.ThreeElecFee1 + "',");
            strSql.Append(" ThreeElecFee_1   ='" + ReceiptMain.ThreeElecFee_1 + "',");
            strSql.Append(" ThreeElecFee_2   ='" + ReceiptMain.ThreeElecFee_2 + "',");
            strSql.Append(" ThreeElecFee_3   ='" + ReceiptMain.ThreeElecFee_3 + "',");
            // Payee, Paytype and MainRemark are the only ReceiptMain text fields passed through
            // SqlText; TotalBig and the suffixed columns are not.
            strSql.Append(" Payee            ='" + SqlText(ReceiptMain.Payee) + "',");
            strSql.Append(" Paytype          ='" + SqlText(ReceiptMain.Paytype) + "',");
            strSql.Append(" MainRemark       ='" + SqlText(ReceiptMain.MainRemark) + "',");
            strSql.Append(" Total            ='" + ReceiptMain.Total.ToString() + "',");
            strSql.Append(" TotalBig         ='" + ReceiptMain.TotalBig + "',");
            strSql.Append(" Total12          ='" + ReceiptMain.Total12 + "',");
            strSql.Append(" Total11          ='" + ReceiptMain.Total11 + "',");
            strSql.Append(" Total10          ='" + ReceiptMain.Total10 + "',");
            strSql.Append(" Total9           ='" + ReceiptMain.Total9 + "',");
            strSql.Append(" Total8           ='" + ReceiptMain.Total8 + "',");
            strSql.Append(" Total7           ='" + ReceiptMain.Total7 + "',");
            strSql.Append(" Total6           ='" + ReceiptMain.Total6 + "',");
            strSql.Append(" Total5           ='" + ReceiptMain.Total5 + "',");
            strSql.Append(" Total4           ='" + ReceiptMain.Total4 + "',");
            strSql.Append(" Total3           ='" + ReceiptMain.Total3 + "',");
            strSql.Append(" Total2           ='" + ReceiptMain.Total2 + "',");
            strSql.Append(" Total1           ='" + ReceiptMain.Total1 + "',");
            strSql.Append(" Total_1          ='" + ReceiptMain.Total_1 + "',");
            strSql.Append(" Total_2          ='" + ReceiptMain.Total_2 + "',");
            strSql.Append(" Total_3          ='" + ReceiptMain.Total_3 + "',");
            // DataEditCount is raised by the database from the value already stored, not taken
            // from ReceiptMain, so each run of this statement that matches the row adds one to
            // whatever count the row has.
            strSql.Append(" DataEditCount    = DataEditCount + 1, ");
            strSql.Append(" DataLastEditor   ='" + SqlText(ReceiptMain.DataLastEditor) + "',");
            // This last SET item has no trailing comma; a column added after it must bring its own
            // comma onto this line, or the statement stops being valid SQL.
            strSql.Append(" DataLastEditTime ='" + ReceiptMain.DataLastEditTime + "'");
            // The trailing semicolon ends the statement, so any further SQL appended to the same
            // builder starts a new statement.
            strSql.Append(" where Id         =" + ReceiptMain.Id + ";");
            // The caller receives the builder itself and appends it to fSQL.
            return strSql;
        }
        /// <summary>
        /// Switches the form into the state btnEdit_Click expects: the receipt number and status
        /// controls are locked, btnEdit becomes clickable, and CleanContent runs after the switch.
        /// The Enabled state of btnEdit set here is what btnAdd_Click later reads to decide whether
        /// to call EndEdit.
        /// </summary>
        public void BeginEdit()
        {
            // EndEdit makes the matching call on the main form with false.
            FrmMain.Instance.ChangeActiveTab(true);
            this.lblReceiptNo.Enabled = false;
            this.cbbStatus.Enabled = false;
            this.btnEdit.Enabled = true;
            // CleanContent is called last, after the control states have changed.
            CleanContent();
        }
        /// <summary>
        /// Reverses BeginEdit: the receipt number and status controls are unlocked, btnEdit is
        /// disabled again, and CleanContent runs. It is called after a successful edit, and by
        /// btnAdd_Click whenever btnEdit is still enabled.
        /// </summary>
        public void EndEdit()
        {
            FrmMain.Instance.ChangeActiveTab(false);
            this.lblReceiptNo.Enabled = true;
            this.cbbStatus.Enabled = true;
            this.btnEdit.Enabled = false;
            CleanContent();
        }
        /// <summary>
        /// Reloads the stored row for ReceiptMain.Id into the form's controls, then parses the
        /// total back into ReceiptMain.Total and applies the rounding option to it.
        /// </summary>
        public void ShowReceipt()
        {
            // A null or empty Id ends the method before any query or control change, so the form
            // keeps what it shows.
            if (string.IsNullOrEmpty(ReceiptMain.Id))
                return;

            StringBuilder strSql = new StringBuilder();
            strSql.Append(" select *              ");
            strSql.Append(" from   tb_ReceiptMain ");
            // The Id is concatenated unquoted into the WHERE clause, in the same way
            // EditReceiptMain builds its WHERE.
            strSql.Append(" where  Id =" + ReceiptMain.Id);
            // using disposes the DataTable once the controls have copied their text. Every
            // assignment reads dt.Rows[0], so the query must return at least one row; with none,
            // the first read throws.
            using (DataTable dt = DBHelper.GetDataTable(strSql))
            {
                // Each value is taken through ToString(), so a database null shows as an empty
                // string in its control.
                this.cbbStatus.Text          = dt.Rows[0]["Status"].ToString();
                this.lblReceiptNo.Text       = dt.Rows[0]["ReceiptNo"].ToString();
                this.cbbRoomNo.Text          = dt.Rows[0]["RoomNo"].ToString();
                this.txtTenantName.Text      = dt.Rows[0]["TenantName"].ToString();
                this.txtTenantIdcard.Text    = dt.Rows[0]["TenantIdcard"].ToString();
                this.txtTenantPhone.Text     = dt.Rows[0]["TenantPhone"].ToString();
                this.deCheckIn.Text          = dt.Rows[0]["CheckIn"].ToString();
                this.txtHouseFee.Text        = dt.Rows[0]["HouseFee"].ToString();
                this.txtDeposit.Text         = dt.Rows[0]["Deposit"].ToString();
                this.txtCleanFee.Text        = dt.Rows[0]["CleanFee"].ToString();
                this.txtManageFee.Text       = dt.Rows[0]["ManageFee"].ToString();
                this.txtNetFee.Text          = dt.Rows[0]["NetFee"].ToString();
                this.txtParkingFee.Text      = dt.Rows[0]["ParkingFee"].ToString();
                this.txtHeatingFee.Text      = dt.Rows[0]["HeatingFee"].ToString();
                this.cbbPayee.Text           = dt.Rows[0]["Payee"].ToString();
                this.cbbPaytype.Text         = dt.Rows[0]["Paytype"].ToString();
                this.txtElecThis.Text        = dt.Rows[0]["ElecThis"].ToString();
                this.txtElecLast.Text        = dt.Rows[0]["ElecLast"].ToString();
                this.txtElecUse.Text         = dt.Rows[0]["ElecUse"].ToString();
                this.txtElecPrice.Text       = dt.Rows[0]["ElecPrice"].ToString();
                this.txtElecFee.Text         = dt.Rows[0]["ElecFee"].ToString();
                this.txtWaterThis.Text       = dt.Rows[0]["WaterThis"].ToString();
                this.txtWaterLast.Text       = dt.Rows[0]["WaterLast"].ToString();
                this.txtWaterUse.Text        = dt.Rows[0]["WaterUse"].ToString();
                this.txtWaterPrice.Text      = dt.Rows[0]["WaterPrice"].ToString();
                this.txtWaterFee.Text        = dt.Rows[0]["WaterFee"].ToString();
                this.txtHotWaterThis.Text    = dt.Rows[0]["HotWaterThis"].ToString();
                this.txtHotWaterLast.Text    = dt.Rows[0]["HotWaterLast"].ToString();
                this.txtHotWaterUse.Text     = dt.Rows[0]["HotWaterUse"].ToString();
                this.txtHotWaterPrice.Text   = dt.Rows[0]["HotWaterPrice"].ToString();
                this.txtHotWaterFee.Text     = dt.Rows[0]["HotWaterFee"].ToString();
                this.txtThreeElecThis.Text   = dt.Rows[0]["ThreeElecThis"].ToString();
                this.txtThreeElecLast.Text   = dt.Rows[0]["ThreeElecLast"].ToString();
                this.txtThreeElecUse.Text    = dt.Rows[0]["ThreeElecUse"].ToString();
                this.txtThreeElecPrice.Text  = dt.Rows[0]["ThreeElecPrice"].ToString();
                this.txtThreeElecFee.Text    = dt.Rows[0]["ThreeElecFee"].ToString();
                this.cbbMainRemark.Text      = dt.Rows[0]["MainRemark"].ToString();
                // The total is shown first as stored, then parsed and written back below.
                this.txtTotal.Text           = dt.Rows[0]["Total"].ToString();

                // Text holding a minus sign with more than one visible character is converted
                // directly, so "-15.5" gives -15.5. Otherwise "0" is put in front, so an empty
                // total becomes "0" and gives 0, and "120" becomes "0120", giving 120.
                if (this.txtTotal.Text.Contains("-") && this.txtTotal.Text.Trim().Length > 1)
                    ReceiptMain.Total = Convert.ToDecimal(this.txtTotal.Text);
                else
                    ReceiptMain.Total = Convert.ToDecimal("0" + this.txtTotal.Text);

                // With the rounding box checked, the total is rounded to whole units, halves up
                // (away from zero), so 12.5 gives 13 and 13.5 gives 14.
                if (this.chkSiSheWuRu.Checked)
                    ReceiptMain.Total = Math.Round(ReceiptMain.Total, 0, MidpointRounding.AwayFromZero);

                // Writes the parsed, possibly rounded, total back into the box, so with rounding
                // on a stored 12.5 is shown as 13 while the database row keeps 12.5 until it is
                // saved again.
                this.txtTotal.Text = ReceiptMain.Total.ToString();
            }
        }

        /// <summary>
        /// 确认新增
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Saves the form as a new receipt. It returns at once when
            // ReceiptHelper.IsCanAddReceipt refuses.
            if (!ReceiptHelper.IsCanAddReceipt())
                return;

            // Each add gets a fresh Id from GuidHelper before the content is gathered, so a second
            // attempt after a failed save uses a new Id.
            ReceiptMain.Id = GuidHelper.NewGuid(true);
            // When GetMainContent reports failure the shared flag is cleared, which stops
            // btnAdd_Preview_Click and btnAdd_Print_Click from printing.
            if (GetMainContent() == false)
            {
                ALLHelper.IsSaveSuccess = false;
                return;
            }

            // If the number already in ReceiptMain.ReceiptNo is stored, a new one is fetched,
            // shown in lblReceiptNo and copied into ReceiptMain before the insert is built, so the
            // insert carries the replacement number.
            if (ReceiptNoHelper.ExistsReceiptNo(ReceiptMain.ReceiptNo) == true)
            {
                this.lblReceiptNo.Text = ReceiptNoHelper.GetReceiptNo();
                ReceiptMain.ReceiptNo = this.lblReceiptNo.Text;
            }

            // fSQL is also used by btnEdit_Click, so it is cleared first; the receipt insert and
            // the tenant SQL are then appended and sent together in one DBHelper.Insert call.
            fSQL.Clear();
            fSQL.Append(AddReceiptMain());
            fSQL.Append(ReceiptHelper.AddTenant());
            // When both builders add nothing, no SQL runs and IsSaveSuccess keeps its previous
            // value.
            if (fSQL.Length > 0)
                ALLHelper.IsSaveSuccess = DBHelper.Insert(fSQL);

            // The success message appears only when the sender is the SimpleButton named btnAdd
            // and the save worked; the preview and print handlers forward their own sender, so the
            // message depends on that sender passing this same check.
            if (sender is DevExpress.XtraEditors.SimpleButton &&
                (sender as DevExpress.XtraEditors.SimpleButton).Name == "btnAdd" && ALLHelper.IsSaveSuccess == true)
                MT.Ok("保存成功，可在【开单记录】界面继续打印");

            //原先点过修改，则要变回新增状态
            if (this.btnEdit.Enabled == true)
            {
                // Runs whether or not the save worked, so a failed add still leaves the edit
                // state.
                EndEdit();
            }

            // Only after a successful save does the form take the next receipt number, rebind
            // FrmList's receipt list and call CleanContent; on failure the entered values stay in
            // place.
            if (ALLHelper.IsSaveSuccess == true)
            {
                this.lblReceiptNo.Text = ReceiptNoHelper.GetReceiptNo();
                FrmList.Instance.BindReceiptMain();
                CleanContent();
            }
        }

        /// <summary>
        /// 打印预览
        /// </summary>
        private void btnAdd_Preview_Click(object sender, EventArgs e)
        {
            // Saves first through btnAdd_Click with this handler's sender, and goes on only if
            // that save succeeded.
            btnAdd_Click(sender, e);
            if (ALLHelper.IsSaveSuccess == false)
                return;

            // The flag is reset to false so a later handler does not act on this save's result;
            // IsPreview is set to true before PrintReport runs, where btnAdd_Print_Click sets it
            // to false.
            ALLHelper.IsSaveSuccess = false;
            ALLHelper.IsPreview = true;
            ReportHelper.PrintReport();
        }
        /// <summary>
        /// When this button's drop-down opens, the shared flags are set to IsEdit false and
        /// IsPreview true; the print and edit buttons set their own combinations.
        /// </summary>
        private void btnAdd_Preview_ShowDropDownControl(object sender, DevExpress.XtraEditors.ShowDropDownControlEventArgs e)
        {
            ALLHelper.IsEdit = false;
            ALLHelper.IsPreview = true;
        }

        /// <summary>
        /// 打印
        /// </summary>
        private void btnAdd_Print_Click(object sender, EventArgs e)
        {
            // Same sequence as btnAdd_Preview_Click: save through btnAdd_Click, stop if it failed,
            // reset the flag, then call PrintReport.
            btnAdd_Click(sender, e);
            if (ALLHelper.IsSaveSuccess == false)
                return;

            ALLHelper.IsSaveSuccess = false;
            // IsPreview is false here, the one difference from the preview handler.
            ALLHelper.IsPreview = false;
            ReportHelper.PrintReport();
        }
        /// <summary>
        /// When this button's drop-down opens, the shared flags are set to IsEdit false and
        /// IsPreview false.
        /// </summary>
        private void btnAdd_Print_ShowDropDownControl(object sender, DevExpress.XtraEditors.ShowDropDownControlEventArgs e)
        {
            ALLHelper.IsEdit = false;
            ALLHelper.IsPreview = false;
        }

        /// <summary>
        /// 确认修改
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Saves changes to the receipt being edited. If GetMainContent reports failure nothing
            // is written and the form stays as it is.
            if (GetMainContent() == false)
                return;

            // btnEdit.Tag must hold the receipt's Id when the button is clicked; a null Tag makes
            // ToString() throw. The Id is set after GetMainContent has run, just before the UPDATE
            // is built.
            ReceiptMain.Id = this.btnEdit.Tag.ToString();

            // fSQL is shared with btnAdd_Click, so it is cleared first; only the UPDATE goes into
            // it.
            fSQL.Clear();
            fSQL.Append(EditReceiptMain());
            if (fSQL.Length > 0)
            {
                // The UPDATE goes through DBHelper.Insert, the same executor used for adds, and
                // its boolean result decides the follow-up.
                ALLHelper.IsSaveSuccess = DBHelper.Insert(fSQL);
                if (ALLHelper.IsSaveSuccess == true)
                {
                    // On success the list is rebound, a fresh receipt number is shown and the form
                    // leaves the edit state; on failure it stays in the edit state with the
                    // entries kept.
                    MT.Ok("修改成功！");

                    FrmList.Instance.BindReceiptMain();
                    this.lblReceiptNo.Text = ReceiptNoHelper.GetReceiptNo();
                    EndEdit();
                }
            }
        }
        /// <summary>
        /// When this button's drop-down opens, the shared flags are set to IsEdit true and
        /// IsPreview true.
        /// </summary>
        private void btnEdit_ShowDropDownControl(object sender, DevExpress.XtraEditors.ShowDropDownControlEventArgs e)
        {
            ALLHelper.IsEdit = true;
            ALLHelper.IsPreview = true;
        }

        /// <summary>
        /// Calls CleanContent and confirms with a message; no SQL is built or run.
        /// </summary>
        private void btnClean_Click(object sender, EventArgs e)
        {
            CleanContent();
            MT.Ok("已清空！");
        }
    }
}
