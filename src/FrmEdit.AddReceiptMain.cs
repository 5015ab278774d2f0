/*
 * Builds, as text, one SQL insert statement that saves a receipt row into tb_ReceiptMain from the
 * form's current ReceiptMain, Room and Tenant members. AddReceiptMain first writes a list of 223
 * column names and then a values list of 223 entries in the same order, so each value lands in its
 * column purely by position. Text values such as the receipt number, room number, tenant details,
 * creator, payee, pay type and remark pass through SqlText, which doubles single quotes so they
 * stay inside their literal. All other values are appended as their default text. Nothing is
 * executed here: the caller receives the StringBuilder and decides what to run.
 */
using System.Text;

namespace Avatar
{
    public partial class FrmEdit : DevExpress.XtraEditors.XtraForm
    {
        #region AddReceiptMain() 新增单据的SQL
        /// <summary>
        /// Turns any value into text that can sit between single quotes in the statement. Null
        /// becomes the empty string; anything else is converted with ToString and each ' is
        /// doubled. For example, a value a'b becomes a''b, which the statement writes as 'a''b' and
        /// the database reads back as a'b. It is static and reads no form state.
        /// </summary>
        private static string SqlText(object value)
        {
            // The null test comes first because calling ToString on a null reference would throw;
            // with it, a missing text field becomes '' in the statement instead of an exception.
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Reads ReceiptMain, Room and Tenant as they stand at the moment of the call, so the
        /// caller has to fill them with the receipt to save beforehand; the method assigns to none
        /// of them. Returns the complete statement, ending in a semicolon.
        /// </summary>
        public StringBuilder AddReceiptMain()
        {
            // A new builder on each call means repeated calls never carry text over from an
            // earlier receipt.
            StringBuilder strSql = new StringBuilder();
            // Column names and values are matched only by position. Inserting, removing or
            // reordering a name here requires the identical change in the values section below, or
            // every later value shifts into the wrong column.
            strSql.Append(" insert into tb_ReceiptMain ( ");
            // Id is the only column whose value is written without surrounding quotes; see the
            // first value appended after the values keyword.
            strSql.Append(" Id,             ");
            strSql.Append(" ReceiptNo,      ");
            strSql.Append(" ReceiptDate,    ");
            // RoomNo is taken from Room, and the tenant columns that follow are taken from Tenant
            // rather than ReceiptMain. The row therefore stores their text as it is when the
            // statement is built.
            strSql.Append(" RoomNo,         ");
            strSql.Append(" TenantName,     ");
            strSql.Append(" TenantIdcard,   ");
            strSql.Append(" TenantPhone,    ");
            strSql.Append(" CheckIn,        ");
            // HouseFee opens the first of seven charge groups (HouseFee, Deposit, NetFee,
            // CleanFee, ManageFee, ParkingFee, HeatingFee) that share one 16-column layout: the
            // base name, then the suffixes 12 down to 1, then _1, _2, _3. The values section
            // repeats this order group by group, so a change to the layout has to be made in every
            // group on both sides.
            strSql.Append(" HouseFee,       ");
            strSql.Append(" HouseFee12,     ");
            strSql.Append(" HouseFee11,     ");
            strSql.Append(" HouseFee10,     ");
            strSql.Append(" HouseFee9,      ");
            strSql.Append(" HouseFee8,      ");
            strSql.Append(" HouseFee7,      ");
            strSql.Append(" HouseFee6,      ");
            strSql.Append(" HouseFee5,      ");
            strSql.Append(" HouseFee4,      ");
            strSql.Append(" HouseFee3,      ");
            strSql.Append(" HouseFee2,      ");
            strSql.Append(" HouseFee1,      ");
            strSql.Append(" HouseFee_1,     ");
            strSql.Append(" HouseFee_2,     ");
            strSql.Append(" HouseFee_3,     ");
            // Deposit starts the second 16-column group; the seven charge groups together take 112
            // positions.
            strSql.Append(" Deposit,        ");
            strSql.Append(" Deposit12,      ");
            strSql.Append(" Deposit11,      ");
            strSql.Append(" Deposit10,      ");
            strSql.Append(" Deposit9,       ");
            strSql.Append(" Deposit8,       ");
            strSql.Append(" Deposit7,       ");
            strSql.Append(" Deposit6,       ");
            strSql.Append(" Deposit5,       ");
            strSql.Append(" Deposit4,       ");
            strSql.Append(" Deposit3,       ");
            strSql.Append(" Deposit2,       ");
            strSql.Append(" Deposit1,       ");
            strSql.Append(" Deposit_1,      ");
            strSql.Append(" Deposit_2,      ");
            strSql.Append(" Deposit_3,      ");
            strSql.Append(" NetFee,         ");
            strSql.Append(" NetFee12,       ");
            strSql.Append(" NetFee11,       ");
            strSql.Append(" NetFee10,       ");
            strSql.Append(" NetFee9,        ");
            strSql.Append(" NetFee8,        ");
            strSql.Append(" NetFee7,        ");
            strSql.Append(" NetFee6,        ");
            strSql.Append(" NetFee5,        ");
            strSql.Append(" NetFee4,        ");
            strSql.Append(" NetFee3,        ");
            strSql.Append(" NetFee2,        ");
            strSql.Append(" NetFee1,        ");
            strSql.Append(" NetFee_1,       ");
            strSql.Append(" NetFee_2,       ");
            strSql.Append(" NetFee_3,       ");
            strSql.Append(" CleanFee,       ");
            strSql.Append(" CleanFee12,     ");
            strSql.Append(" CleanFee11,     ");
            strSql.Append(" CleanFee10,     ");
            strSql.Append(" CleanFee9,      ");
            strSql.Append(" CleanFee8,      ");
            strSql.Append(" CleanFee7,      ");
            strSql.Append(" CleanFee6,      ");
            strSql.Append(" CleanFee5,      ");
            strSql.Append(" CleanFee4,      ");
            strSql.Append(" CleanFee3,      ");
            strSql.Append(" CleanFee2,      ");
            strSql.Append(" CleanFee1,      ");
            strSql.Append(" CleanFee_1,     ");
            strSql.Append(" CleanFee_2,     ");
            strSql.Append(" CleanFee_3,     ");
            strSql.Append(" ManageFee,      ");
            strSql.Append(" ManageFee12,    ");
            strSql.Append(" ManageFee11,    ");
            strSql.Append(" ManageFee10,    ");
            strSql.Append(" ManageFee9,     ");
            strSql.Append(" ManageFee8,     ");
            strSql.Append(" ManageFee7,     ");
            strSql.Append(" ManageFee6,     ");
            strSql.Append(" ManageFee5,     ");
            strSql.Append(" ManageFee4,     ");
            strSql.Append(" ManageFee3,     ");
            strSql.Append(" ManageFee2,     ");
            strSql.Append(" ManageFee1,     ");
            strSql.Append(" ManageFee_1,    ");
            strSql.Append(" ManageFee_2,    ");
            strSql.Append(" ManageFee_3,    ");
            strSql.Append(" ParkingFee,     ");
            strSql.Append(" ParkingFee12,   ");
            strSql.Append(" ParkingFee11,   ");
            strSql.Append(" ParkingFee10,   ");
            strSql.Append(" ParkingFee9,    ");
            strSql.Append(" ParkingFee8,    ");
            strSql.Append(" ParkingFee7,    ");
            strSql.Append(" ParkingFee6,    ");
            strSql.Append(" ParkingFee5,    ");
            strSql.Append(" ParkingFee4,    ");
            strSql.Append(" ParkingFee3,    ");
            strSql.Append(" ParkingFee2,    ");
            strSql.Append(" ParkingFee1,    ");
            strSql.Append(" ParkingFee_1,   ");
            strSql.Append(" ParkingFee_2,   ");
            strSql.Append(" ParkingFee_3,   ");
            strSql.Append(" HeatingFee,     ");
            strSql.Append(" HeatingFee12,   ");
            strSql.Append(" HeatingFee11,   ");
            strSql.Append(" HeatingFee10,   ");
            strSql.Append(" HeatingFee9,    ");
            strSql.Append(" HeatingFee8,    ");
            strSql.Append(" HeatingFee7,    ");
            strSql.Append(" HeatingFee6,    ");
            strSql.Append(" HeatingFee5,    ");
            strSql.Append(" HeatingFee4,    ");
            strSql.Append(" HeatingFee3,    ");
            strSql.Append(" HeatingFee2,    ");
            strSql.Append(" HeatingFee1,    ");
            strSql.Append(" HeatingFee_1,   ");
            strSql.Append(" HeatingFee_2,   ");
            strSql.Append(" HeatingFee_3,   ");
            // ElecThis opens the first of four meter groups (Elec, Water, HotWater, ThreeElec),
            // each of 20 columns. In each group, This, Last, Use and Price come before the Fee
            // base column and its 15 suffixed columns, which use the same 12..1, _1.._3 order as
            // the charge groups.
            strSql.Append(" ElecThis,       ");
            strSql.Append(" ElecLast,       ");
            strSql.Append(" ElecUse,        ");
            strSql.Append(" ElecPrice,      ");
            strSql.Append(" ElecFee,        ");
            strSql.Append(" ElecFee12,      ");
            strSql.Append(" ElecFee11,      ");
            strSql.Append(" ElecFee10,      ");
            strSql.Append(" ElecFee9,       ");
            strSql.Append(" ElecFee8,       ");
            strSql.Append(" ElecFee7,       ");
            strSql.Append(" ElecFee6,       ");
            strSql.Append(" ElecFee5,       ");
            strSql.Append(" ElecFee4,       ");
            strSql.Append(" ElecFee3,       ");
            strSql.Append(" ElecFee2,       ");
            strSql.Append(" ElecFee1,       ");
            strSql.Append(" ElecFee_1,      ");
            strSql.Append(" ElecFee_2,      ");
            strSql.Append(" ElecFee_3,      ");
            strSql.Append(" WaterThis,      ");
            strSql.Append(" WaterLast,      ");
            strSql.Append(" WaterUse,       ");
            strSql.Append(" WaterPrice,     ");
            strSql.Append(" WaterFee,       ");
            strSql.Append(" WaterFee12,     ");
            strSql.Append(" WaterFee11,     ");
            strSql.Append(" WaterFee10,     ");
            strSql.Append(" WaterFee9,      ");
            strSql.Append(" WaterFee8,      ");
            strSql.Append(" WaterFee7,      ");
            strSql.Append(" WaterFee6,      ");
            strSql.Append(" WaterFee5,      ");
            strSql.Append(" WaterFee4,      ");
            strSql.Append(" WaterFee3,      ");
            strSql.Append(" WaterFee2,      ");
            strSql.Append(" WaterFee1,      ");
            strSql.Append(" WaterFee_1,     ");
            strSql.Append(" WaterFee_2,     ");
            strSql.Append(" WaterFee_3,     ");
            strSql.Append(" HotWaterThis,   ");
            strSql.Append(" HotWaterLast,   ");
            strSql.Append(" HotWaterUse,    ");
            strSql.Append(" HotWaterPrice,  ");
            strSql.Append(" HotWaterFee,    ");
            strSql.Append(" HotWaterFee12,  ");
            strSql.Append(" HotWaterFee11,  ");
            strSql.Append(" HotWaterFee10,  ");
            strSql.Append(" HotWaterFee9,   ");
            strSql.Append(" HotWaterFee8,   ");
            strSql.Append(" HotWaterFee7,   ");
            strSql.Append(" HotWaterFee6,   ");
            strSql.Append(" HotWaterFee5,   ");
            strSql.Append(" HotWaterFee4,   ");
            strSql.Append(" HotWaterFee3,   ");
            strSql.Append(" HotWaterFee2,   ");
            strSql.Append(" HotWaterFee1,   ");
            strSql.Append(" HotWaterFee_1,  ");
            strSql.Append(" HotWaterFee_2,  ");
            strSql.Append(" HotWaterFee_3,  ");
            // ThreeElec is the last meter group; the four meter groups together take 80 positions.
            strSql.Append(" ThreeElecThis,  ");
            strSql.Append(" ThreeElecLast,  ");
            strSql.Append(" ThreeElecUse,   ");
            strSql.Append(" ThreeElecPrice, ");
            strSql.Append(" ThreeElecFee,   ");
            strSql.Append(" ThreeElecFee12, ");
            strSql.Append(" ThreeElecFee11, ");
            strSql.Append(" ThreeElecFee10, ");
            strSql.Append(" ThreeElecFee9,  ");
            strSql.Append(" ThreeElecFee8,  ");
            strSql.Append(" ThreeElecFee7,  ");
            strSql.Append(" ThreeElecFee6,  ");
            strSql.Append(" ThreeElecFee5,  ");
            strSql.Append(" ThreeElecFee4,  ");
            strSql.Append(" ThreeElecFee3,  ");
            strSql.Append(" ThreeElecFee2,  ");
            strSql.Append(" ThreeElecFee1,  ");
            strSql.Append(" ThreeElecFee_1, ");
            strSql.Append(" ThreeElecFee_2, ");
            strSql.Append(" ThreeElecFee_3, ");
            // Creator through MainRemark hold who created and received the receipt and a free-text
            // remark. Among these, every value except CreateDate is passed through SqlText below.
            strSql.Append(" Creator,        ");
            strSql.Append(" CreateDate,     ");
            strSql.Append(" Payee,          ");
            strSql.Append(" Paytype,        ");
            strSql.Append(" MainRemark,     ");
            strSql.Append(" Total,          ");
            // TotalBig sits between Total and Total12, so the Total group has 17 columns rather
            // than 16. Its value is placed at the same position in the values list.
            strSql.Append(" TotalBig,       ");
            strSql.Append(" Total12,        ");
            strSql.Append(" Total11,        ");
            strSql.Append(" Total10,        ");
            strSql.Append(" Total9,         ");
            strSql.Append(" Total8,         ");
            strSql.Append(" Total7,         ");
            strSql.Append(" Total6,         ");
            strSql.Append(" Total5,         ");
            strSql.Append(" Total4,         ");
            strSql.Append(" Total3,         ");
            strSql.Append(" Total2,         ");
            strSql.Append(" Total1,         ");
            strSql.Append(" Total_1,        ");
            strSql.Append(" Total_2,        ");
            strSql.Append(" Total_3,        ");
            // Status is the last column and has no trailing comma. A column added after it needs a
            // comma here and a matching value in the closing append at the end.
            strSql.Append(" Status          ");
            // The padding spaces in the appends above are ignored by SQL. From here on, each
            // append writes one value followed by the separator that opens the next value's
            // quotes.
            strSql.Append(" ) values (      ");
            // The separator ',' followed by a quote closes the current literal, adds the comma and
            // opens the next literal. Id is followed only by a comma and an opening quote, so Id
            // itself is unquoted. For example, Id 5 and ReceiptNo R1 produce 5,'R1',' before the
            // next value.
            strSql.Append(ReceiptMain.Id + ",'");
            // Each quote is opened by the preceding append and closed by this one, so every value
            // from ReceiptNo through Status becomes a quoted literal, including the numeric fee
            // fields. The database has to convert that text to each column's type. Escaping keeps
            // an embedded quote from ending the literal early: R'1 becomes 'R''1'.
            strSql.Append(SqlText(ReceiptMain.ReceiptNo) + "','");
            // ReceiptDate is appended by plain string concatenation, which uses the value's
            // ToString. For .NET date and numeric types that text follows the current culture's
            // format, and the database has to be able to read it. A null value concatenates as the
            // empty string, giving ''.
            strSql.Append(ReceiptMain.ReceiptDate + "','");
            strSql.Append(SqlText(Room.RoomNo) + "','");
            strSql.Append(SqlText(Tenant.TenantName) + "','");
            strSql.Append(SqlText(Tenant.TenantIdcard) + "','");
            strSql.Append(SqlText(Tenant.TenantPhone) + "','");
            // CheckIn comes from Tenant and, like ReceiptDate, is concatenated without SqlText.
            strSql.Append(Tenant.CheckIn + "','");
            // HouseFee is converted with an explicit ToString, while its suffixed siblings rely on
            // concatenation. For a non-null value both give the same text.
            strSql.Append(ReceiptMain.HouseFee.ToString() + "','");
            strSql.Append(ReceiptMain.HouseFee12 + "','");
            strSql.Append(ReceiptMain.HouseFee11 + "','");
            strSql.Append(ReceiptMain.HouseFee10 + "','");
            strSql.Append(ReceiptMain.HouseFee9 + "','");
            strSql.Append(ReceiptMain.HouseFee8 + "','");
            strSql.Append(ReceiptMain.HouseFee7 + "','");
            strSql.Append(ReceiptMain.HouseFee6 + "','");
            strSql.Append(ReceiptMain.HouseFee5 + "','");
            strSql.Append(ReceiptMain.HouseFee4 + "','");
            strSql.Append(ReceiptMain.HouseFee3 + "','");
            strSql.Append(ReceiptMain.HouseFee2 + "','");
            strSql.Append(ReceiptMain.HouseFee1 + "','");
            strSql.Append(ReceiptMain.HouseFee_1 + "','");
            strSql.Append(ReceiptMain.HouseFee_2 + "','");
            strSql.Append(ReceiptMain.HouseFee_3 + "','");
            // The Deposit, NetFee, CleanFee, ManageFee, ParkingFee and HeatingFee values follow in
            // exactly the column order of their groups above. Adding a suffix to one group means
            // adding one line here in the same slot.
            strSql.Append(ReceiptMain.Deposit.ToString() + "','");
            strSql.Append(ReceiptMain.Deposit12 + "','");
            strSql.Append(ReceiptMain.Deposit11 + "','");
            strSql.Append(ReceiptMain.Deposit10 + "','");
            strSql.Append(ReceiptMain.Deposit9 + "','");
            strSql.Append(ReceiptMain.Deposit8 + "','");
            strSql.Append(ReceiptMain.Deposit7 + "','");
            strSql.Append(ReceiptMain.Deposit6 + "','");
            strSql.Append(ReceiptMain.Deposit5 + "','");
            strSql.Append(ReceiptMain.Deposit4 + "','");
            strSql.Append(ReceiptMain.Deposit3 + "','");
            strSql.Append(ReceiptMain.Deposit2 + "','");
            strSql.Append(ReceiptMain.Deposit1 + "','");
            strSql.Append(ReceiptMain.Deposit_1 + "','");
            strSql.Append(ReceiptMain.Deposit_2 + "','");
            strSql.Append(ReceiptMain.Deposit_3 + "','");
            strSql.Append(ReceiptMain.NetFee.ToString() + "','");
            strSql.Append(ReceiptMain.NetFee12 + "','");
            strSql.Append(ReceiptMain.NetFee11 + "','");
            strSql.Append(ReceiptMain.NetFee10 + "','");
            strSql.Append(ReceiptMain.NetFee9 + "','");
            strSql.Append(ReceiptMain.NetFee8 + "','");
            strSql.Append(ReceiptMain.NetFee7 + "','");
            strSql.Append(ReceiptMain.NetFee6 + "','");
            strSql.Append(ReceiptMain.NetFee5 + "','");
            strSql.Append(ReceiptMain.NetFee4 + "','");
            strSql.Append(ReceiptMain.NetFee3 + "','");
            strSql.Append(ReceiptMain.NetFee2 + "','");
            strSql.Append(ReceiptMain.NetFee1 + "','");
            strSql.Append(ReceiptMain.NetFee_1 + "','");
            strSql.Append(ReceiptMain.NetFee_2 + "','");
            strSql.Append(ReceiptMain.NetFee_3 + "','");
            strSql.Append(ReceiptMain.CleanFee.ToString() + "','");
            strSql.Append(ReceiptMain.CleanFee12 + "','");
            strSql.Append(ReceiptMain.CleanFee11 + "','");
            strSql.Append(ReceiptMain.CleanFee10 + "','");
            strSql.Append(ReceiptMain.CleanFee9 + "','");
            strSql.Append(ReceiptMain.CleanFee8 + "','");
            strSql.Append(ReceiptMain.CleanFee7 + "','");
            strSql.Append(ReceiptMain.CleanFee6 + "','");
            strSql.Append(ReceiptMain.CleanFee5 + "','");
            strSql.Append(ReceiptMain.CleanFee4 + "','");
            strSql.Append(ReceiptMain.CleanFee3 + "','");
            strSql.Append(ReceiptMain.CleanFee2 + "','");
            strSql.Append(ReceiptMain.CleanFee1 + "','");
            strSql.Append(ReceiptMain.CleanFee_1 + "','");
            strSql.Append(ReceiptMain.CleanFee_2 + "','");
            strSql.Append(ReceiptMain.CleanFee_3 + "','");
            strSql.Append(ReceiptMain.ManageFee.ToString() + "','");
            strSql.Append(ReceiptMain.ManageFee12 + "','");
            strSql.Append(ReceiptMain.ManageFee11 + "','");
            strSql.Append(ReceiptMain.ManageFee10 + "','");
            strSql.Append(ReceiptMain.ManageFee9 + "','");
            strSql.Append(ReceiptMain.ManageFee8 + "','");
            strSql.Append(ReceiptMain.ManageFee7 + "','");
            strSql.Append(ReceiptMain.ManageFee6 + "','");
            strSql.Append(ReceiptMain.ManageFee5 + "','");
            strSql.Append(ReceiptMain.ManageFee4 + "','");
            strSql.Append(ReceiptMain.ManageFee3 + "','");
            strSql.Append(ReceiptMain.ManageFee2 + "','");
            strSql.Append(ReceiptMain.ManageFee1 + "','");
            strSql.Append(ReceiptMain.ManageFee_1 + "','");
            strSql.Append(ReceiptMain.ManageFee_2 + "','");
            strSql.Append(ReceiptMain.ManageFee_3 + "','");
            strSql.Append(ReceiptMain.ParkingFee.ToString() + "','");
            strSql.Append(ReceiptMain.ParkingFee12 + "','");
            strSql.Append(ReceiptMain.ParkingFee11 + "','");
            strSql.Append(ReceiptMain.ParkingFee10 + "','");
            strSql.Append(ReceiptMain.ParkingFee9 + "','");
            strSql.Append(ReceiptMain.ParkingFee8 + "','");
            strSql.Append(ReceiptMain.ParkingFee7 + "','");
            strSql.Append(ReceiptMain.ParkingFee6 + "','");
            strSql.Append(ReceiptMain.ParkingFee5 + "','");
            strSql.Append(ReceiptMain.ParkingFee4 + "','");
            strSql.Append(ReceiptMain.ParkingFee3 + "','");
            strSql.Append(ReceiptMain.ParkingFee2 + "','");
            strSql.Append(ReceiptMain.ParkingFee1 + "','");
            strSql.Append(ReceiptMain.ParkingFee_1 + "','");
            strSql.Append(ReceiptMain.ParkingFee_2 + "','");
            strSql.Append(ReceiptMain.ParkingFee_3 + "','");
            strSql.Append(ReceiptMain.HeatingFee.ToString() + "','");
            strSql.Append(ReceiptMain.HeatingFee12 + "','");
            strSql.Append(ReceiptMain.HeatingFee11 + "','");
            strSql.Append(ReceiptMain.HeatingFee10 + "','");
            strSql.Append(ReceiptMain.HeatingFee9 + "','");
            strSql.Append(ReceiptMain.HeatingFee8 + "','");
            strSql.Append(ReceiptMain.HeatingFee7 + "','");
            strSql.Append(ReceiptMain.HeatingFee6 + "','");
            strSql.Append(ReceiptMain.HeatingFee5 + "','");
            strSql.Append(ReceiptMain.HeatingFee4 + "','");
            strSql.Append(ReceiptMain.HeatingFee3 + "','");
            strSql.Append(ReceiptMain.HeatingFee2 + "','");
            strSql.Append(ReceiptMain.HeatingFee1 + "','");
            strSql.Append(ReceiptMain.HeatingFee_1 + "','");
            strSql.Append(ReceiptMain.HeatingFee_2 + "','");
            strSql.Append(ReceiptMain.HeatingFee_3 + "','");
            // The meter readings, usage and price are written as held in ReceiptMain. Nothing here
            // derives ElecUse from ElecThis and ElecLast, or ElecFee from usage and price, so any
            // agreement between them has to be established before the call.
            strSql.Append(ReceiptMain.ElecThis.ToString() + "','");
            strSql.Append(ReceiptMain.ElecLast.ToString() + "','");
            strSql.Append(ReceiptMain.ElecUse.ToString() + "','");
            strSql.Append(ReceiptMain.ElecPrice.ToString() + "','");
            strSql.Append(ReceiptMain.ElecFee.ToString() + "','");
            strSql.Append(ReceiptMain.ElecFee12 + "','");
            strSql.Append(ReceiptMain.ElecFee11 + "','");
            strSql.Append(ReceiptMain.ElecFee10 + "','");
            strSql.Append(ReceiptMain.ElecFee9 + "','");
            strSql.Append(ReceiptMain.ElecFee8 + "','");
            strSql.Append(ReceiptMain.ElecFee7 + "','");
            strSql.Append(ReceiptMain.ElecFee6 + "','");
            strSql.Append(ReceiptMain.ElecFee5 + "','");
            strSql.Append(ReceiptMain.ElecFee4 + "','");
            strSql.Append(ReceiptMain.ElecFee3 + "','");
            strSql.Append(ReceiptMain.ElecFee2 + "','");
            strSql.Append(ReceiptMain.ElecFee1 + "','");
            strSql.Append(ReceiptMain.ElecFee_1 + "','");
            strSql.Append(ReceiptMain.ElecFee_2 + "','");
            strSql.Append(ReceiptMain.ElecFee_3 + "','");
            // The water values repeat the meter layout: This, Last, Use, Price, then the Fee base
            // and its 15 suffixed values.
            strSql.Append(ReceiptMain.WaterThis.ToString() + "','");
            strSql.Append(ReceiptMain.WaterLast.ToString() + "','");
            strSql.Append(ReceiptMain.WaterUse.ToString() + "','");
            strSql.Append(ReceiptMain.WaterPrice.ToString() + "','");
            strSql.Append(ReceiptMain.WaterFee.ToString() + "','");
            strSql.Append(ReceiptMain.WaterFee12 + "','");
            strSql.Append(ReceiptMain.WaterFee11 + "','");
            strSql.Append(ReceiptMain.WaterFee10 + "','");
            strSql.Append(ReceiptMain.WaterFee9 + "','");
            strSql.Append(ReceiptMain.WaterFee8 + "','");
            strSql.Append(ReceiptMain.WaterFee7 + "','");
            strSql.Append(ReceiptMain.WaterFee6 + "','");
            strSql.Append(ReceiptMain.WaterFee5 + "','");
            strSql.Append(ReceiptMain.WaterFee4 + "','");
            strSql.Append(ReceiptMain.WaterFee3 + "','");
            strSql.Append(ReceiptMain.WaterFee2 + "','");
            strSql.Append(ReceiptMain.WaterFee1 + "','");
            strSql.Append(ReceiptMain.WaterFee_1 + "','");
            strSql.Append(ReceiptMain.WaterFee_2 + "','");
            strSql.Append(ReceiptMain.WaterFee_3 + "','");
            strSql.Append(ReceiptMain.HotWaterThis.ToString() + "','");
            strSql.Append(ReceiptMain.HotWaterLast.ToString() + "','");
            strSql.Append(ReceiptMain.HotWaterUse.ToString() + "','");
            strSql.Append(ReceiptMain.HotWaterPrice.ToString() + "','");
            strSql.Append(ReceiptMain.HotWaterFee.ToString() + "','");
            strSql.Append(ReceiptMain.HotWaterFee12 + "','");
            strSql.Append(ReceiptMain.HotWaterFee11 + "','");
            strSql.Append(ReceiptMain.HotWaterFee10 + "','");
            strSql.Append(ReceiptMain.HotWaterFee9 + "','");
            strSql.Append(ReceiptMain.HotWaterFee8 + "','");
            strSql.Append(ReceiptMain.HotWaterFee7 + "','");
            strSql.Append(ReceiptMain.HotWaterFee6 + "','");
            strSql.Append(ReceiptMain.HotWaterFee5 + "','");
            strSql.Append(ReceiptMain.HotWaterFee4 + "','");
            strSql.Append(ReceiptMain.HotWaterFee3 + "','");
            strSql.Append(ReceiptMain.HotWaterFee2 + "','");
            strSql.Append(ReceiptMain.HotWaterFee1 + "','");
            strSql.Append(ReceiptMain.HotWaterFee_1 + "','");
            strSql.Append(ReceiptMain.HotWaterFee_2 + "','");
            strSql.Append(ReceiptMain.HotWaterFee_3 + "','");
            // After the 20 ThreeElec values, the next position belongs to Creator, matching the
            // column list.
            strSql.Append(ReceiptMain.ThreeElecThis.ToString() + "','");
            strSql.Append(ReceiptMain.ThreeElecLast.ToString() + "','");
            strSql.Append(ReceiptMain.ThreeElecUse.ToString() + "','");
            strSql.Append(ReceiptMain.ThreeElecPrice.ToString() + "','");
            strSql.Append(ReceiptMain.ThreeElecFee.ToString() + "','");
            strSql.Append(ReceiptMain.ThreeElecFee12 + "','");
            strSql.Append(ReceiptMain.ThreeElecFee11 + "','");
            strSql.Append(ReceiptMain.ThreeElecFee10 + "','");
            strSql.Append(ReceiptMain.ThreeElecFee9 + "','");
            strSql.Append(ReceiptMain.ThreeElecFee8 + "','");
            strSql.Append(ReceiptMain.ThreeElecFee7 + "','");
            strSql.Append(ReceiptMain.ThreeElecFee6 + "','");
            strSql.Append(ReceiptMain.ThreeElecFee5 + "','");
            strSql.Append(ReceiptMain.ThreeElecFee4 + "','");
            strSql.Append(ReceiptMain.ThreeElecFee3 + "','");
            strSql.Append(ReceiptMain.ThreeElecFee2 + "','");
            strSql.Append(ReceiptMain.ThreeElecFee1 + "','");
            strSql.Append(ReceiptMain.ThreeElecFee_1 + "','");
            strSql.Append(ReceiptMain.ThreeElecFee_2 + "','");
            strSql.Append(ReceiptMain.ThreeElecFee_3 + "','");
            // Creator, Payee, Paytype and MainRemark are escaped as text; CreateDate between them
            // is concatenated directly, like ReceiptDate.
            strSql.Append(SqlText(ReceiptMain.Creator) + "','");
            strSql.Append(ReceiptMain.CreateDate + "','");
            strSql.Append(SqlText(ReceiptMain.Payee) + "','");
            strSql.Append(SqlText(ReceiptMain.Paytype) + "','");
            strSql.Append(SqlText(ReceiptMain.MainRemark) + "','");
            // Total, TotalBig and the 15 suffixed totals are written as stored. This method does
            // not add up the fee groups, so the totals are whatever the caller computed.
            strSql.Append(ReceiptMain.Total.ToString() + "','");
            // TotalBig's value has to stay in this slot, directly after Total, to match its column
            // position.
            strSql.Append(ReceiptMain.TotalBig + "','");
            strSql.Append(ReceiptMain.Total12 + "','");
            strSql.Append(ReceiptMain.Total11 + "','");
            strSql.Append(ReceiptMain.Total10 + "','");
            strSql.Append(ReceiptMain.Total9 + "','");
            strSql.Append(ReceiptMain.Total8 + "','");
            strSql.Append(ReceiptMain.Total7 + "','");
            strSql.Append(ReceiptMain.Total6 + "','");
            strSql.Append(ReceiptMain.Total5 + "','");
            strSql.Append(ReceiptMain.Total4 + "','");
            strSql.Append(ReceiptMain.Total3 + "','");
            strSql.Append(ReceiptMain.Total2 + "','");
            strSql.Append(ReceiptMain.Total1 + "','");
            strSql.Append(ReceiptMain.Total_1 + "','");
            strSql.Append(ReceiptMain.Total_2 + "','");
            strSql.Append(ReceiptMain.Total_3 + "','");
            // Status closes the statement: its append ends the last literal with a quote, closes
            // the values parenthesis and adds a semicolon. A Status of 1 therefore renders as
            // ,'1'); at the end of the text.
            strSql.Append(ReceiptMain.Status + "');");
            // The caller gets the builder itself. Calling ToString on it yields the finished
            // statement, and further text can still be appended after the semicolon.
            return strSql;
        }
        #endregion
    }
}
