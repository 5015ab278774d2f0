/*
 * Copies what the user entered on the edit form into the shared ReceiptMain, Room and Tenant
 * objects, and resets the amount and meter boxes back to zero. GetMainContent reads each control
 * as text and turns every money or meter value into a decimal. For each fee and for the total it
 * also fills fifteen numbered slots by calling StringHelper.GetDigitOfNumber with positions 15
 * down to 1. It writes into objects held by the form rather than returning them, so callers read
 * ReceiptMain, Room and Tenant after it returns. CleanContent touches only the text boxes, so
 * those objects keep their last values until GetMainContent runs again.
 */
using System;

namespace Avatar
{
    public partial class FrmEdit : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Gathers the form's current values into ReceiptMain, Room and Tenant in the order
        /// written. No branch returns false. Any amount text that Convert.ToDecimal cannot parse
        /// throws out of the method, and the fields after that point are not written, so the
        /// objects are left partly updated.
        /// </summary>
        private bool GetMainContent()
        {
            // The receipt number is read from a label, so it is whatever the form already displays
            // rather than something typed into this form.
            ReceiptMain.ReceiptNo = lblReceiptNo.Text;
            // The date part comes from the date editor and the time part from the separate time
            // editor. They are joined with one space into a single string shaped like "yyyy-MM-dd
            // HH:mm:ss", with hours on a 24-hour clock.
            ReceiptMain.ReceiptDate = deReceiptDate.DateTime.ToString("yyyy-MM-dd") + " " + tedeReceiptTime.Time.ToString("HH:mm:ss");

            // Room receives only its number here, taken as the combo box's text, which can be
            // typed in rather than picked from the list.
            Room.RoomNo = cbbRoomNo.Text;

            // The tenant's name, ID card and phone are copied as entered, with no trimming or
            // checking.
            Tenant.TenantName = txtTenantName.Text;
            Tenant.TenantIdcard = txtTenantIdcard.Text;
            Tenant.TenantPhone = txtTenantPhone.Text;
            // Check-in is taken from the date editor's displayed text, so its format follows that
            // control's display settings rather than the fixed pattern used for the receipt date.
            Tenant.CheckIn = deCheckIn.Text;

            // Prefixing "0" lets an empty box parse as 0 instead of throwing, and "120.5" becomes
            // "0120.5", which is still 120.5. A minus sign is not handled separately here, so "-5"
            // becomes "0-5" and the conversion throws. Convert.ToDecimal parses with the current
            // culture, so decimal and group separators follow the machine's settings.
            ReceiptMain.HouseFee = Convert.ToDecimal("0" + txtHouseFee.Text);
            // Each amount is followed by fifteen slots filled from positions 15 down to 1.
            // Positions 15 through 4 go to the slots suffixed 12 through 1, so the suffix is the
            // position minus 3; for example, position 9 fills HouseFee6. Positions 3, 2 and 1 go
            // to the slots suffixed _1, _2 and _3. Every fee block and the total repeat this exact
            // mapping, so any change to it has to be made in each block.
            ReceiptMain.HouseFee12 = StringHelper.GetDigitOfNumber(ReceiptMain.HouseFee, 15);
            ReceiptMain.HouseFee11 = StringHelper.GetDigitOfNumber(ReceiptMain.HouseFee, 14);
            ReceiptMain.HouseFee10 = StringHelper.GetDigitOfNumber(ReceiptMain.HouseFee, 13);
            ReceiptMain.HouseFee9 = StringHelper.GetDigitOfNumber(ReceiptMain.HouseFee, 12);
            ReceiptMain.HouseFee8 = StringHelper.GetDigitOfNumber(ReceiptMain.HouseFee, 11);
            ReceiptMain.HouseFee7 = StringHelper.GetDigitOfNumber(ReceiptMain.HouseFee, 10);
            ReceiptMain.HouseFee6 = StringHelper.GetDigitOfNumber(ReceiptMain.HouseFee, 9);
            ReceiptMain.HouseFee5 = StringHelper.GetDigitOfNumber(ReceiptMain.HouseFee, 8);
            ReceiptMain.HouseFee4 = StringHelper.GetDigitOfNumber(ReceiptMain.HouseFee, 7);
            ReceiptMain.HouseFee3 = StringHelper.GetDigitOfNumber(ReceiptMain.HouseFee, 6);
            ReceiptMain.HouseFee2 = StringHelper.GetDigitOfNumber(ReceiptMain.HouseFee, 5);
            ReceiptMain.HouseFee1 = StringHelper.GetDigitOfNumber(ReceiptMain.HouseFee, 4);
            // The three underscore slots take the three lowest positions passed to the helper.
            // Keeping them paired as 3→_1, 2→_2, 1→_3 matters, because swapping a position would
            // move a value into its neighbour's slot.
            ReceiptMain.HouseFee_1 = StringHelper.GetDigitOfNumber(ReceiptMain.HouseFee, 3);
            ReceiptMain.HouseFee_2 = StringHelper.GetDigitOfNumber(ReceiptMain.HouseFee, 2);
            ReceiptMain.HouseFee_3 = StringHelper.GetDigitOfNumber(ReceiptMain.HouseFee, 1);
            // The deposit may be negative. A leading "0" would turn "-300" into "0-300", which
            // does not parse, so text that contains a minus sign and is longer than one character
            // after trimming is parsed as is. A lone "-" has a trimmed length of 1 and falls to
            // the else branch.
            if (txtDeposit.Text.Contains("-") && txtDeposit.Text.Trim().Length > 1)
                ReceiptMain.Deposit = Convert.ToDecimal(txtDeposit.Text);
            else
                ReceiptMain.Deposit = Convert.ToDecimal("0" + txtDeposit.Text);
            // The deposit's slots use the same position mapping as the house fee and are filled
            // from the signed value, so a negative deposit passes a negative number to the helper.
            ReceiptMain.Deposit12 = StringHelper.GetDigitOfNumber(ReceiptMain.Deposit, 15);
            ReceiptMain.Deposit11 = StringHelper.GetDigitOfNumber(ReceiptMain.Deposit, 14);
            ReceiptMain.Deposit10 = StringHelper.GetDigitOfNumber(ReceiptMain.Deposit, 13);
            ReceiptMain.Deposit9 = StringHelper.GetDigitOfNumber(ReceiptMain.Deposit, 12);
            ReceiptMain.Deposit8 = StringHelper.GetDigitOfNumber(ReceiptMain.Deposit, 11);
            ReceiptMain.Deposit7 = StringHelper.GetDigitOfNumber(ReceiptMain.Deposit, 10);
            ReceiptMain.Deposit6 = StringHelper.GetDigitOfNumber(ReceiptMain.Deposit, 9);
            ReceiptMain.Deposit5 = StringHelper.GetDigitOfNumber(ReceiptMain.Deposit, 8);
            ReceiptMain.Deposit4 = StringHelper.GetDigitOfNumber(ReceiptMain.Deposit, 7);
            ReceiptMain.Deposit3 = StringHelper.GetDigitOfNumber(ReceiptMain.Deposit, 6);
            ReceiptMain.Deposit2 = StringHelper.GetDigitOfNumber(ReceiptMain.Deposit, 5);
            ReceiptMain.Deposit1 = StringHelper.GetDigitOfNumber(ReceiptMain.Deposit, 4);
            ReceiptMain.Deposit_1 = StringHelper.GetDigitOfNumber(ReceiptMain.Deposit, 3);
            ReceiptMain.Deposit_2 = StringHelper.GetDigitOfNumber(ReceiptMain.Deposit, 2);
            ReceiptMain.Deposit_3 = StringHelper.GetDigitOfNumber(ReceiptMain.Deposit, 1);
            // NetFee, CleanFee, ManageFee, ParkingFee and HeatingFee each follow the house-fee
            // pattern below: a "0"-prefixed parse with no minus-sign branch, then fifteen slots.
            ReceiptMain.NetFee = Convert.ToDecimal("0" + txtNetFee.Text);
            ReceiptMain.NetFee12 = StringHelper.GetDigitOfNumber(ReceiptMain.NetFee, 15);
            ReceiptMain.NetFee11 = StringHelper.GetDigitOfNumber(ReceiptMain.NetFee, 14);
            ReceiptMain.NetFee10 = StringHelper.GetDigitOfNumber(ReceiptMain.NetFee, 13);
            ReceiptMain.NetFee9 = StringHelper.GetDigitOfNumber(ReceiptMain.NetFee, 12);
            ReceiptMain.NetFee8 = StringHelper.GetDigitOfNumber(ReceiptMain.NetFee, 11);
            ReceiptMain.NetFee7 = StringHelper.GetDigitOfNumber(ReceiptMain.NetFee, 10);
            ReceiptMain.NetFee6 = StringHelper.GetDigitOfNumber(ReceiptMain.NetFee, 9);
            ReceiptMain.NetFee5 = StringHelper.GetDigitOfNumber(ReceiptMain.NetFee, 8);
            ReceiptMain.NetFee4 = StringHelper.GetDigitOfNumber(ReceiptMain.NetFee, 7);
            ReceiptMain.NetFee3 = StringHelper.GetDigitOfNumber(ReceiptMain.NetFee, 6);
            ReceiptMain.NetFee2 = StringHelper.GetDigitOfNumber(ReceiptMain.NetFee, 5);
            ReceiptMain.NetFee1 = StringHelper.GetDigitOfNumber(ReceiptMain.NetFee, 4);
            ReceiptMain.NetFee_1 = StringHelper.GetDigitOfNumber(ReceiptMain.NetFee, 3);
            ReceiptMain.NetFee_2 = StringHelper.GetDigitOfNumber(ReceiptMain.NetFee, 2);
            ReceiptMain.NetFee_3 = StringHelper.GetDigitOfNumber(ReceiptMain.NetFee, 1);
            // Same pattern as the fees before it: an empty box gives 0, and the slots are filled
            // from positions 15 down to 1.
            ReceiptMain.CleanFee = Convert.ToDecimal("0" + txtCleanFee.Text);
            ReceiptMain.CleanFee12 = StringHelper.GetDigitOfNumber(ReceiptMain.CleanFee, 15);
            ReceiptMain.CleanFee11 = StringHelper.GetDigitOfNumber(ReceiptMain.CleanFee, 14);
            ReceiptMain.CleanFee10 = StringHelper.GetDigitOfNumber(ReceiptMain.CleanFee, 13);
            ReceiptMain.CleanFee9 = StringHelper.GetDigitOfNumber(ReceiptMain.CleanFee, 12);
            ReceiptMain.CleanFee8 = StringHelper.GetDigitOfNumber(ReceiptMain.CleanFee, 11);
            ReceiptMain.CleanFee7 = StringHelper.GetDigitOfNumber(ReceiptMain.CleanFee, 10);
            ReceiptMain.CleanFee6 = StringHelper.GetDigitOfNumber(ReceiptMain.CleanFee, 9);
            ReceiptMain.CleanFee5 = StringHelper.GetDigitOfNumber(ReceiptMain.CleanFee, 8);
            ReceiptMain.CleanFee4 = StringHelper.GetDigitOfNumber(ReceiptMain.CleanFee, 7);
            ReceiptMain.CleanFee3 = StringHelper.GetDigitOfNumber(ReceiptMain.CleanFee, 6);
            ReceiptMain.CleanFee2 = StringHelper.GetDigitOfNumber(ReceiptMain.CleanFee, 5);
            ReceiptMain.CleanFee1 = StringHelper.GetDigitOfNumber(ReceiptMain.CleanFee, 4);
            ReceiptMain.CleanFee_1 = StringHelper.GetDigitOfNumber(ReceiptMain.CleanFee, 3);
            ReceiptMain.CleanFee_2 = StringHelper.GetDigitOfNumber(ReceiptMain.CleanFee, 2);
            ReceiptMain.CleanFee_3 = StringHelper.GetDigitOfNumber(ReceiptMain.CleanFee, 1);
            ReceiptMain.ManageFee = Convert.ToDecimal("0" + txtManageFee.Text);
            ReceiptMain.ManageFee12 = StringHelper.GetDigitOfNumber(ReceiptMain.ManageFee, 15);
            ReceiptMain.ManageFee11 = StringHelper.GetDigitOfNumber(ReceiptMain.ManageFee, 14);
            ReceiptMain.ManageFee10 = StringHelper.GetDigitOfNumber(ReceiptMain.ManageFee, 13);
            ReceiptMain.ManageFee9 = StringHelper.GetDigitOfNumber(ReceiptMain.ManageFee, 12);
            ReceiptMain.ManageFee8 = StringHelper.GetDigitOfNumber(ReceiptMain.ManageFee, 11);
            ReceiptMain.ManageFee7 = StringHelper.GetDigitOfNumber(ReceiptMain.ManageFee, 10);
            ReceiptMain.ManageFee6 = StringHelper.GetDigitOfNumber(ReceiptMain.ManageFee, 9);
            ReceiptMain.ManageFee5 = StringHelper.GetDigitOfNumber(ReceiptMain.ManageFee, 8);
            ReceiptMain.ManageFee4 = StringHelper.GetDigitOfNumber(ReceiptMain.ManageFee, 7);
            ReceiptMain.ManageFee3 = StringHelper.GetDigitOfNumber(ReceiptMain.ManageFee, 6);
            ReceiptMain.ManageFee2 = StringHelper.GetDigitOfNumber(ReceiptMain.ManageFee, 5);
            ReceiptMain.ManageFee1 = StringHelper.GetDigitOfNumber(ReceiptMain.ManageFee, 4);
            ReceiptMain.ManageFee_1 = StringHelper.GetDigitOfNumber(ReceiptMain.ManageFee, 3);
            ReceiptMain.ManageFee_2 = StringHelper.GetDigitOfNumber(ReceiptMain.ManageFee, 2);
            ReceiptMain.ManageFee_3 = StringHelper.GetDigitOfNumber(ReceiptMain.ManageFee, 1);
            // Parking fee follows the same parse and slot mapping as the other plain fees.
            ReceiptMain.ParkingFee = Convert.ToDecimal("0" + txtParkingFee.Text);
            ReceiptMain.ParkingFee12 = StringHelper.GetDigitOfNumber(ReceiptMain.ParkingFee, 15);
            ReceiptMain.ParkingFee11 = StringHelper.GetDigitOfNumber(ReceiptMain.ParkingFee, 14);
            ReceiptMain.ParkingFee10 = StringHelper.GetDigitOfNumber(ReceiptMain.ParkingFee, 13);
            ReceiptMain.ParkingFee9 = StringHelper.GetDigitOfNumber(ReceiptMain.ParkingFee, 12);
            ReceiptMain.ParkingFee8 = StringHelper.GetDigitOfNumber(ReceiptMain.ParkingFee, 11);
            ReceiptMain.ParkingFee7 = StringHelper.GetDigitOfNumber(ReceiptMain.ParkingFee, 10);
            ReceiptMain.ParkingFee6 = StringHelper.GetDigitOfNumber(ReceiptMain.ParkingFee, 9);
            ReceiptMain.ParkingFee5 = StringHelper.GetDigitOfNumber(ReceiptMain.ParkingFee, 8);
            ReceiptMain.ParkingFee4 = StringHelper.GetDigitOfNumber(ReceiptMain.ParkingFee, 7);
            ReceiptMain.ParkingFee3 = StringHelper.GetDigitOfNumber(ReceiptMain.ParkingFee, 6);
            ReceiptMain.ParkingFee2 = StringHelper.GetDigitOfNumber(ReceiptMain.ParkingFee, 5);
            ReceiptMain.ParkingFee1 = StringHelper.GetDigitOfNumber(ReceiptMain.ParkingFee, 4);
            ReceiptMain.ParkingFee_1 = StringHelper.GetDigitOfNumber(ReceiptMain.ParkingFee, 3);
            ReceiptMain.ParkingFee_2 = StringHelper.GetDigitOfNumber(ReceiptMain.ParkingFee, 2);
            ReceiptMain.ParkingFee_3 = StringHelper.GetDigitOfNumber(ReceiptMain.ParkingFee, 1);
            // Heating fee follows the same parse and slot mapping as the other plain fees.
            ReceiptMain.HeatingFee = Convert.ToDecimal("0" + txtHeatingFee.Text);
            ReceiptMain.HeatingFee12 = StringHelper.GetDigitOfNumber(ReceiptMain.HeatingFee, 15);
            ReceiptMain.HeatingFee11 = StringHelper.GetDigitOfNumber(ReceiptMain.HeatingFee, 14);
            ReceiptMain.HeatingFee10 = StringHelper.GetDigitOfNumber(ReceiptMain.HeatingFee, 13);
            ReceiptMain.HeatingFee9 = StringHelper.GetDigitOfNumber(ReceiptMain.HeatingFee, 12);
            ReceiptMain.HeatingFee8 = StringHelper.GetDigitOfNumber(ReceiptMain.HeatingFee, 11);
            ReceiptMain.HeatingFee7 = StringHelper.GetDigitOfNumber(ReceiptMain.HeatingFee, 10);
            ReceiptMain.HeatingFee6 = StringHelper.GetDigitOfNumber(ReceiptMain.HeatingFee, 9);
            ReceiptMain.HeatingFee5 = StringHelper.GetDigitOfNumber(ReceiptMain.HeatingFee, 8);
            ReceiptMain.HeatingFee4 = StringHelper.GetDigitOfNumber(ReceiptMain.HeatingFee, 7);
            ReceiptMain.HeatingFee3 = StringHelper.GetDigitOfNumber(ReceiptMain.HeatingFee, 6);
            ReceiptMain.HeatingFee2 = StringHelper.GetDigitOfNumber(ReceiptMain.HeatingFee, 5);
            ReceiptMain.HeatingFee1 = StringHelper.GetDigitOfNumber(ReceiptMain.HeatingFee, 4);
            ReceiptMain.HeatingFee_1 = StringHelper.GetDigitOfNumber(ReceiptMain.HeatingFee, 3);
            ReceiptMain.HeatingFee_2 = StringHelper.GetDigitOfNumber(ReceiptMain.HeatingFee, 2);
            ReceiptMain.HeatingFee_3 = StringHelper.GetDigitOfNumber(ReceiptMain.HeatingFee, 1);

            // For each metered group, the current and previous readings, usage, price and fee are
            // each read from their own box. Nothing here computes usage from the readings or the
            // fee from usage and price, so those boxes must already hold consistent values when
            // this runs.
            ReceiptMain.ElecThis = Convert.ToDecimal("0" + txtElecThis.Text);
            ReceiptMain.ElecLast = Convert.ToDecimal("0" + txtElecLast.Text);
            ReceiptMain.ElecUse = Convert.ToDecimal("0" + txtElecUse.Text);
            ReceiptMain.ElecPrice = Convert.ToDecimal("0" + txtElecPrice.Text);
            // Only the fee of a metered group is split into slots. The readings, usage and price
            // are stored as single decimals.
            ReceiptMain.ElecFee = Convert.ToDecimal("0" + txtElecFee.Text);
            // The electricity fee slots use the same position-to-suffix mapping as every other
            // amount.
            ReceiptMain.ElecFee12 = StringHelper.GetDigitOfNumber(ReceiptMain.ElecFee, 15);
            ReceiptMain.ElecFee11 = StringHelper.GetDigitOfNumber(ReceiptMain.ElecFee, 14);
            ReceiptMain.ElecFee10 = StringHelper.GetDigitOfNumber(ReceiptMain.ElecFee, 13);
            ReceiptMain.ElecFee9 = StringHelper.GetDigitOfNumber(ReceiptMain.ElecFee, 12);
            ReceiptMain.ElecFee8 = StringHelper.GetDigitOfNumber(ReceiptMain.ElecFee, 11);
            ReceiptMain.ElecFee7 = StringHelper.GetDigitOfNumber(ReceiptMain.ElecFee, 10);
            ReceiptMain.ElecFee6 = StringHelper.GetDigitOfNumber(ReceiptMain.ElecFee, 9);
            ReceiptMain.ElecFee5 = StringHelper.GetDigitOfNumber(ReceiptMain.ElecFee, 8);
            ReceiptMain.ElecFee4 = StringHelper.GetDigitOfNumber(ReceiptMain.ElecFee, 7);
            ReceiptMain.ElecFee3 = StringHelper.GetDigitOfNumber(ReceiptMain.ElecFee, 6);
            ReceiptMain.ElecFee2 = StringHelper.GetDigitOfNumber(ReceiptMain.ElecFee, 5);
            ReceiptMain.ElecFee1 = StringHelper.GetDigitOfNumber(ReceiptMain.ElecFee, 4);
            ReceiptMain.ElecFee_1 = StringHelper.GetDigitOfNumber(ReceiptMain.ElecFee, 3);
            ReceiptMain.ElecFee_2 = StringHelper.GetDigitOfNumber(ReceiptMain.ElecFee, 2);
            ReceiptMain.ElecFee_3 = StringHelper.GetDigitOfNumber(ReceiptMain.ElecFee, 1);
            // The water group follows the electricity pattern: five plain values, then slots for
            // the fee only.
            ReceiptMain.WaterThis = Convert.ToDecimal("0" + txtWaterThis.Text);
            ReceiptMain.WaterLast = Convert.ToDecimal("0" + txtWaterLast.Text);
            ReceiptMain.WaterUse = Convert.ToDecimal("0" + txtWaterUse.Text);
            ReceiptMain.WaterPrice = Convert.ToDecimal("0" + txtWaterPrice.Text);
            ReceiptMain.WaterFee = Convert.ToDecimal("0" + txtWaterFee.Text);
            ReceiptMain.WaterFee12 = StringHelper.GetDigitOfNumber(ReceiptMain.WaterFee, 15);
            ReceiptMain.WaterFee11 = StringHelper.GetDigitOfNumber(ReceiptMain.WaterFee, 14);
            ReceiptMain.WaterFee10 = StringHelper.GetDigitOfNumber(ReceiptMain.WaterFee, 13);
            ReceiptMain.WaterFee9 = StringHelper.GetDigitOfNumber(ReceiptMain.WaterFee, 12);
            ReceiptMain.WaterFee8 = StringHelper.GetDigitOfNumber(ReceiptMain.WaterFee, 11);
            ReceiptMain.WaterFee7 = StringHelper.GetDigitOfNumber(ReceiptMain.WaterFee, 10);
            ReceiptMain.WaterFee6 = StringHelper.GetDigitOfNumber(ReceiptMain.WaterFee, 9);
            ReceiptMain.WaterFee5 = StringHelper.GetDigitOfNumber(ReceiptMain.WaterFee, 8);
            ReceiptMain.WaterFee4 = StringHelper.GetDigitOfNumber(ReceiptMain.WaterFee, 7);
            ReceiptMain.WaterFee3 = StringHelper.GetDigitOfNumber(ReceiptMain.WaterFee, 6);
            ReceiptMain.WaterFee2 = StringHelper.GetDigitOfNumber(ReceiptMain.WaterFee, 5);
            ReceiptMain.WaterFee1 = StringHelper.GetDigitOfNumber(ReceiptMain.WaterFee, 4);
            ReceiptMain.WaterFee_1 = StringHelper.GetDigitOfNumber(ReceiptMain.WaterFee, 3);
            ReceiptMain.WaterFee_2 = StringHelper.GetDigitOfNumber(ReceiptMain.WaterFee, 2);
            ReceiptMain.WaterFee_3 = StringHelper.GetDigitOfNumber(ReceiptMain.WaterFee, 1);
            // The hot-water group follows the same pattern as water and electricity.
            ReceiptMain.HotWaterThis = Convert.ToDecimal("0" + txtHotWaterThis.Text);
            ReceiptMain.HotWaterLast = Convert.ToDecimal("0" + txtHotWaterLast.Text);
            ReceiptMain.HotWaterUse = Convert.ToDecimal("0" + txtHotWaterUse.Text);
            ReceiptMain.HotWaterPrice = Convert.ToDecimal("0" + txtHotWaterPrice.Text);
            ReceiptMain.HotWaterFee = Convert.ToDecimal("0" + txtHotWaterFee.Text);
            ReceiptMain.HotWaterFee12 = StringHelper.GetDigitOfNumber(ReceiptMain.HotWaterFee, 15);
            ReceiptMain.HotWaterFee11 = StringHelper.GetDigitOfNumber(ReceiptMain.HotWaterFee, 14);
            ReceiptMain.HotWaterFee10 = StringHelper.GetDigitOfNumber(ReceiptMain.HotWaterFee, 13);
            ReceiptMain.HotWaterFee9 = StringHelper.GetDigitOfNumber(ReceiptMain.HotWaterFee, 12);
            ReceiptMain.HotWaterFee8 = StringHelper.GetDigitOfNumber(ReceiptMain.HotWaterFee, 11);
            ReceiptMain.HotWaterFee7 = StringHelper.GetDigitOfNumber(ReceiptMain.HotWaterFee, 10);
            ReceiptMain.HotWaterFee6 = StringHelper.GetDigitOfNumber(ReceiptMain.HotWaterFee, 9);
            ReceiptMain.HotWaterFee5 = StringHelper.GetDigitOfNumber(ReceiptMain.HotWaterFee, 8);
            ReceiptMain.HotWaterFee4 = StringHelper.GetDigitOfNumber(ReceiptMain.HotWaterFee, 7);
            ReceiptMain.HotWaterFee3 = StringHelper.GetDigitOfNumber(ReceiptMain.HotWaterFee, 6);
            ReceiptMain.HotWaterFee2 = StringHelper.GetDigitOfNumber(ReceiptMain.HotWaterFee, 5);
            ReceiptMain.HotWaterFee1 = StringHelper.GetDigitOfNumber(ReceiptMain.HotWaterFee, 4);
            ReceiptMain.HotWaterFee_1 = StringHelper.GetDigitOfNumber(ReceiptMain.HotWaterFee, 3);
            ReceiptMain.HotWaterFee_2 = StringHelper.GetDigitOfNumber(ReceiptMain.HotWaterFee, 2);
            ReceiptMain.HotWaterFee_3 = StringHelper.GetDigitOfNumber(ReceiptMain.HotWaterFee, 1);
            // The ThreeElec group follows the same metered pattern, with its own five boxes and
            // fee slots.
            ReceiptMain.ThreeElecThis = Convert.ToDecimal("0" + txtThreeElecThis.Text);
            ReceiptMain.ThreeElecLast = Convert.ToDecimal("0" + txtThreeElecLast.Text);
            ReceiptMain.ThreeElecUse = Convert.ToDecimal("0" + txtThreeElecUse.Text);
            ReceiptMain.ThreeElecPrice = Convert.ToDecimal("0" + txtThreeElecPrice.Text);
            ReceiptMain.ThreeElecFee = Convert.ToDecimal("0" + txtThreeElecFee.Text);
            ReceiptMain.ThreeElecFee12 = StringHelper.GetDigitOfNumber(ReceiptMain.ThreeElecFee, 15);
            ReceiptMain.ThreeElecFee11 = StringHelper.GetDigitOfNumber(ReceiptMain.ThreeElecFee, 14);
            ReceiptMain.ThreeElecFee10 = StringHelper.GetDigitOfNumber(ReceiptMain.ThreeElecFee, 13);
            ReceiptMain.ThreeElecFee9 = StringHelper.GetDigitOfNumber(ReceiptMain.ThreeElecFee, 12);
            ReceiptMain.ThreeElecFee8 = StringHelper.GetDigitOfNumber(ReceiptMain.ThreeElecFee, 11);
            ReceiptMain.ThreeElecFee7 = StringHelper.GetDigitOfNumber(ReceiptMain.ThreeElecFee, 10);
            ReceiptMain.ThreeElecFee6 = StringHelper.GetDigitOfNumber(ReceiptMain.ThreeElecFee, 9);
            ReceiptMain.ThreeElecFee5 = StringHelper.GetDigitOfNumber(ReceiptMain.ThreeElecFee, 8);
            ReceiptMain.ThreeElecFee4 = StringHelper.GetDigitOfNumber(ReceiptMain.ThreeElecFee, 7);
            ReceiptMain.ThreeElecFee3 = StringHelper.GetDigitOfNumber(ReceiptMain.ThreeElecFee, 6);
            ReceiptMain.ThreeElecFee2 = StringHelper.GetDigitOfNumber(ReceiptMain.ThreeElecFee, 5);
            ReceiptMain.ThreeElecFee1 = StringHelper.GetDigitOfNumber(ReceiptMain.ThreeElecFee, 4);
            ReceiptMain.ThreeElecFee_1 = StringHelper.GetDigitOfNumber(ReceiptMain.ThreeElecFee, 3);
            ReceiptMain.ThreeElecFee_2 = StringHelper.GetDigitOfNumber(ReceiptMain.ThreeElecFee, 2);
            ReceiptMain.ThreeElecFee_3 = StringHelper.GetDigitOfNumber(ReceiptMain.ThreeElecFee, 1);

            // The total is read from its own box rather than summed from the fees above. Like the
            // deposit, it takes the minus-sign branch, so text such as "-150.00" is parsed
            // directly instead of becoming "0-150.00".
            if (txtTotal.Text.Contains("-") && txtTotal.Text.Trim().Length > 1)
                ReceiptMain.Total = Convert.ToDecimal(txtTotal.Text);
            else
                ReceiptMain.Total = Convert.ToDecimal("0" + txtTotal.Text);
            // TotalBig is derived from the Total just parsed, so this line must stay after the
            // Total assignment. Moving it earlier would pass the value left from the previous
            // call.
            ReceiptMain.TotalBig = RMBHelper.MoneyToCHS(ReceiptMain.Total);
            // The total's slots use the same mapping as the fees. Like the deposit, a negative
            // total passes a signed value to the helper.
            ReceiptMain.Total12 = StringHelper.GetDigitOfNumber(ReceiptMain.Total, 15);
            ReceiptMain.Total11 = StringHelper.GetDigitOfNumber(ReceiptMain.Total, 14);
            ReceiptMain.Total10 = StringHelper.GetDigitOfNumber(ReceiptMain.Total, 13);
            ReceiptMain.Total9 = StringHelper.GetDigitOfNumber(ReceiptMain.Total, 12);
            ReceiptMain.Total8 = StringHelper.GetDigitOfNumber(ReceiptMain.Total, 11);
            ReceiptMain.Total7 = StringHelper.GetDigitOfNumber(ReceiptMain.Total, 10);
            ReceiptMain.Total6 = StringHelper.GetDigitOfNumber(ReceiptMain.Total, 9);
            ReceiptMain.Total5 = StringHelper.GetDigitOfNumber(ReceiptMain.Total, 8);
            ReceiptMain.Total4 = StringHelper.GetDigitOfNumber(ReceiptMain.Total, 7);
            ReceiptMain.Total3 = StringHelper.GetDigitOfNumber(ReceiptMain.Total, 6);
            ReceiptMain.Total2 = StringHelper.GetDigitOfNumber(ReceiptMain.Total, 5);
            ReceiptMain.Total1 = StringHelper.GetDigitOfNumber(ReceiptMain.Total, 4);
            ReceiptMain.Total_1 = StringHelper.GetDigitOfNumber(ReceiptMain.Total, 3);
            ReceiptMain.Total_2 = StringHelper.GetDigitOfNumber(ReceiptMain.Total, 2);
            ReceiptMain.Total_3 = StringHelper.GetDigitOfNumber(ReceiptMain.Total, 1);

            // Payee and pay type are stored as the combo boxes' text, which can be typed in rather
            // than picked.
            ReceiptMain.Payee = cbbPayee.Text;
            ReceiptMain.Paytype = cbbPaytype.Text;

            // Every call sets Creator and CreateDate as well as the last-editor pair below, so on
            // each run both pairs carry the current user. CreateDate and DataLastEditTime come
            // from separate DateTime.Now calls, so the two strings can differ if a second boundary
            // passes between them.
            ReceiptMain.Creator = CurrentUser.Username;
            ReceiptMain.CreateDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

            // The remark is taken as the combo box's text.
            ReceiptMain.MainRemark = cbbMainRemark.Text;

            // Status is stored as the combo box's display text, not as a code.
            ReceiptMain.Status = cbbStatus.Text;

            // The same user name is written as last editor, with the current time in the same
            // string format as the receipt date.
            ReceiptMain.DataLastEditor = CurrentUser.Username;
            ReceiptMain.DataLastEditTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

            // Reaching this line means every field above was written, which is the only outcome
            // other than an exception.
            return true;
        }

        /// <summary>
        /// Puts "0" back into every fee and meter box so the next entry starts from zero. A "0"
        /// reads back as 0 in GetMainContent, because the prefix turns it into "00". The receipt
        /// number, dates, room, tenant, payee, pay type, remark, status and total controls are not
        /// touched, and neither are the ReceiptMain, Room or Tenant objects.
        /// </summary>
        private void CleanContent()
        {
            // Deposit is reset along with the plain fees, so its minus-sign branch sees "0" and
            // takes the else path.
            txtHouseFee.Text = "0";
            txtDeposit.Text = "0";
            txtNetFee.Text = "0";
            txtCleanFee.Text = "0";
            txtManageFee.Text = "0";
            txtParkingFee.Text = "0";
            txtHeatingFee.Text = "0";

            // Each metered group's five boxes are reset together, so readings, usage, price and
            // fee start consistent at zero.
            txtElecThis.Text = "0";
            txtElecLast.Text = "0";
            txtElecUse.Text = "0";
            txtElecPrice.Text = "0";
            txtElecFee.Text = "0";

            txtWaterThis.Text = "0";
            txtWaterLast.Text = "0";
            txtWaterUse.Text = "0";
            txtWaterPrice.Text = "0";
            txtWaterFee.Text = "0";

            txtHotWaterThis.Text = "0";
            txtHotWaterLast.Text = "0";
            txtHotWaterUse.Text = "0";
            txtHotWaterPrice.Text = "0";
            txtHotWaterFee.Text = "0";

            // The ThreeElec boxes are reset last, matching the groups read in GetMainContent.
            txtThreeElecThis.Text = "0";
            txtThreeElecLast.Text = "0";
            txtThreeElecUse.Text = "0";
            txtThreeElecPrice.Text = "0";
            txtThreeElecFee.Text = "0";
        }
    }
}
