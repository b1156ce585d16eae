/*
 * Changes the database schema one way and back: Up creates an integer sequence, adds a discount
 * total to the Z report log table, adds contact, print, sync, receipt-count, refund and user
 * columns to the orders table, and adds an active flag to categories, while Down drops each of
 * these again. Every non-null column carries a default so that tables already holding rows can
 * take it. Every new text column is nullable with no default.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace ElneLio.Migrations
{
    /// <inheritdoc />
    public partial class ColumnsReadByCodeAdded : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // No start value or increment is given, so the sequence takes the provider's defaults;
            // no column default in this migration reads from it.
            migrationBuilder.CreateSequence<int>(
                name: "UniqueOrderSeq");

            // Rows already in the log get 0.0, so older reports hold a zero discount total rather
            // than breaking the not-null rule.
            migrationBuilder.AddColumn<double>(
                name: "TotalDiscounts",
                table: "ZReportLogs",
                type: "float",
                nullable: false,
                defaultValue: 0.0);

            // Nullable with no default: rows already in the table get NULL here and in the other
            // text columns below, so code reading older orders has to allow for missing values.
            migrationBuilder.AddColumn<string>(
                name: "CustomerAddress",
                table: "Orders",
                type: "nvarchar(max)",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "CustomerPhoneNo",
                table: "Orders",
                type: "nvarchar(max)",
                nullable: true);

            // This and the next three print flags are non-null with a false default, so every
            // existing order gets false in all four.
            migrationBuilder.AddColumn<bool>(
                name: "IsRemoteOrderPrint",
                table: "Orders",
                type: "bit",
                nullable: false,
                defaultValue: false);

            migrationBuilder.AddColumn<bool>(
                name: "IsRemotePrint",
                table: "Orders",
                type: "bit",
                nullable: false,
                defaultValue: false);

            migrationBuilder.AddColumn<bool>(
                name: "IsRemotePrintKitchen",
                table: "Orders",
                type: "bit",
                nullable: false,
                defaultValue: false);

            migrationBuilder.AddColumn<bool>(
                name: "IsRemotePrintOrderLabel",
                table: "Orders",
                type: "bit",
                nullable: false,
                defaultValue: false);

            // Existing orders also start at false here, the same as newly inserted rows that set
            // no value.
            migrationBuilder.AddColumn<bool>(
                name: "IsSyncd",
                table: "Orders",
                type: "bit",
                nullable: false,
                defaultValue: false);

            migrationBuilder.AddColumn<string>(
                name: "OrderCustomerName",
                table: "Orders",
                type: "nvarchar(max)",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "OrderPaymentName",
                table: "Orders",
                type: "nvarchar(max)",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "OrderTableNumber",
                table: "Orders",
                type: "nvarchar(max)",
                nullable: true);

            // This and the next three counts start at 0 on every existing order; as int columns
            // each holds at most 2,147,483,647.
            migrationBuilder.AddColumn<int>(
                name: "RemoteCollectionReceipts",
                table: "Orders",
                type: "int",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "RemoteDeliveryReceipts",
                table: "Orders",
                type: "int",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "RemoteEatInReceipts",
                table: "Orders",
                type: "int",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "RemoteTakeAwayReceipts",
                table: "Orders",
                type: "int",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<string>(
                name: "TeyaRefundStatus",
                table: "Orders",
                type: "nvarchar(max)",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "UserName",
                table: "Orders",
                type: "nvarchar(max)",
                nullable: true);

            // Categories that already exist stay active.
            migrationBuilder.AddColumn<bool>(
                name: "IsActive",
                table: "Categorys",
                type: "bit",
                nullable: false,
                defaultValue: true);

            // Sets IsActive on the category row keyed 10000; the default above already gives
            // existing rows true, so this step only pins that one row's value to true.
            migrationBuilder.UpdateData(
                table: "Categorys",
                keyColumn: "Id",
                keyValue: 10000,
                column: "IsActive",
                value: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down removes the columns in the order Up added them; dropping a column discards its
            // stored values, so running Up again brings them back only as defaults or NULL.
            migrationBuilder.DropColumn(
                name: "TotalDiscounts",
                table: "ZReportLogs");

            migrationBuilder.DropColumn(
                name: "CustomerAddress",
                table: "Orders");

            migrationBuilder.DropColumn(
                name: "CustomerPhoneNo",
                table: "Orders");

            migrationBuilder.DropColumn(
                name: "IsRemoteOrderPrint",
                table: "Orders");

            migrationBuilder.DropColumn(
                name: "IsRemotePrint",
                table: "Orders");

            migrationBuilder.DropColumn(
                name: "IsRemotePrintKitchen",
                table: "Orders");

            migrationBuilder.DropColumn(
                name: "IsRemotePrintOrderLabel",
                table: "Orders");

            migrationBuilder.DropColumn(
                name: "IsSyncd",
                table: "Orders");

            migrationBuilder.DropColumn(
                name: "OrderCustomerName",
                table: "Orders");

            migrationBuilder.DropColumn(
                name: "OrderPaymentName",
                table: "Orders");

            migrationBuilder.DropColumn(
                name: "OrderTableNumber",
                table: "Orders");

            migrationBuilder.DropColumn(
                name: "RemoteCollectionReceipts",
                table: "Orders");

            migrationBuilder.DropColumn(
                name: "RemoteDeliveryReceipts",
                table: "Orders");

            migrationBuilder.DropColumn(
                name: "RemoteEatInReceipts",
                table: "Orders");

            migrationBuilder.DropColumn(
                name: "RemoteTakeAwayReceipts",
                table: "Orders");

            migrationBuilder.DropColumn(
                name: "TeyaRefundStatus",
                table: "Orders");

            migrationBuilder.DropColumn(
                name: "UserName",
                table: "Orders");

            // Dropping the flag also removes the value set on row 10000, so Down needs no matching
            // data step for it.
            migrationBuilder.DropColumn(
                name: "IsActive",
                table: "Categorys");

            // The sequence is dropped last; its current value is lost, so running Up again
            // restarts numbering from the start value.
            migrationBuilder.DropSequence(
                name: "UniqueOrderSeq");
        }
    }
}
