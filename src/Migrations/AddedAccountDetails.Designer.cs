using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace FinanceTrackerApplication.Migrations
{
    partial class AddedAccountDetails
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            #pragma warning disable 612, 618
            modelBuilder.HasAnnotation("ProductVersion", "7.0.2");

            modelBuilder.Entity("FinanceTrackerApplication.AccountDetailsEntry", b =>
                {
                    b.Property<string>("Name")
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("AbsoluteMinimumPayment")
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("InterestAccumulated")
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("InterestRate")
                        .HasColumnType("TEXT");

                    b.Property<bool>("IsCredit")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("IsLoan")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("IsSubscription")
                        .HasColumnType("INTEGER");

                    b.Property<DateOnly>("LastPaymentDate")
                        .HasColumnType("TEXT");

                    b.Property<DateOnly?>("LastPaymentDate2")
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("LastStatementAmount")
                        .HasColumnType("TEXT");

                    b.Property<DateOnly?>("LastStatementDate")
                        .HasColumnType("TEXT");

                    b.Property<DateOnly>("LastUpdated")
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("MinimumPercent")
                        .HasColumnType("TEXT");

                    b.Property<decimal>("MonthlyPayment")
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("MonthlyPayment2")
                        .HasColumnType("TEXT");

                    b.Property<DateOnly>("NextPaymentDate")
                        .HasColumnType("TEXT");

                    b.Property<DateOnly?>("NextPaymentDate2")
                        .HasColumnType("TEXT");

                    b.Property<decimal>("PaymentAccumulated")
                        .HasColumnType("TEXT");

                    b.HasKey("Name");

                    b.ToTable("AccountDetails");
                });

            modelBuilder.Entity("FinanceTrackerApplication.FinanceEntry", b =>
                {
                    b.Property<DateOnly>("Date")
                        .HasColumnType("TEXT")
                        .HasColumnOrder(0);

                    b.Property<decimal?>("Aidvantage")
                        .HasColumnType("TEXT")
                        .HasColumnOrder(44);

                    b.Property<DateTime?>("Aidvantage_Date")
                        .HasColumnType("TEXT")
                        .HasColumnOrder(45);

                    b.Property<decimal?>("Cash")
                        .HasColumnType("TEXT")
                        .HasColumnOrder(1);

                    b.Property<decimal?>("CashApp")
                        .HasColumnType("TEXT")
                        .HasColumnOrder(20);

                    b.Property<DateTime?>("CashApp_Date")
                        .HasColumnType("TEXT")
                        .HasColumnOrder(21);

                    b.Property<decimal?>("CashAtHome")
                        .HasColumnType("TEXT")
                        .HasColumnOrder(4);

                    b.Property<decimal?>("CashInCar")
                        .HasColumnType("TEXT")
                        .HasColumnOrder(3);

                    b.Property<decimal?>("CashInWallet")
                        .HasColumnType("TEXT")
                        .HasColumnOrder(2);

                    b.Property<DateTime?>("Cash_Date")
                        .HasColumnType("TEXT")
                        .HasColumnOrder(5);

                    b.Property<decimal?>("Citi")
                        .HasColumnType("TEXT")
                        .HasColumnOrder(34);

                    b.Property<DateTime?>("Citi_Date")
                        .HasColumnType("TEXT")
                        .HasColumnOrder(35);

                    b.Property<decimal?>("CoinBase")
                        .HasColumnType("TEXT")
                        .HasColumnOrder(28);

                    b.Property<DateTime?>("CoinBase_Date")
                        .HasColumnType("TEXT")
                        .HasColumnOrder(29);

                    b.Property<decimal?>("DFS")
                        .HasColumnType("TEXT")
                        .HasColumnOrder(40);

                    b.Property<DateTime?>("DFS_Date")
                        .HasColumnType("TEXT")
                        .HasColumnOrder(41);

                    b.Property<decimal?>("Dad")
                        .HasColumnType("TEXT")
                        .HasColumnOrder(46);

                    b.Property<DateTime?>("Dad_Date")
                        .HasColumnType("TEXT")
                        .HasColumnOrder(47);

                    b.Property<decimal?>("Discover")
                        .HasColumnType("TEXT")
                        .HasColumnOrder(36);

                    b.Property<DateTime?>("Discover_Date")
                        .HasColumnType("TEXT")
                        .HasColumnOrder(37);

                    b.Property<decimal?>("DoorDash")
                        .HasColumnType("TEXT")
                        .HasColumnOrder(16);

                    b.Property<DateTime?>("DoorDash_Date")
                        .HasColumnType("TEXT")
                        .HasColumnOrder(17);

                    b.Property<decimal?>("Drive")
                        .HasColumnType("TEXT")
                        .HasColumnOrder(42);

                    b.Property<DateTime?>("Drive_Date")
                        .HasColumnType("TEXT")
                        .HasColumnOrder(43);

                    b.Property<decimal?>("ETrade")
                        .HasColumnType("TEXT")
                        .HasColumnOrder(26);

                    b.Property<DateTime?>("ETrade_Date")
                        .HasColumnType("TEXT")
                        .HasColumnOrder(27);

                    b.Property<decimal?>("FirstTrade")
                        .HasColumnType("TEXT")
                        .HasColumnOrder(30);

                    b.Property<DateTime?>("FirstTrade_Date")
                        .HasColumnType("TEXT")
                        .HasColumnOrder(31);

                    b.Property<decimal?>("Fiverr")
                        .HasColumnType("TEXT")
                        .HasColumnOrder(22);

                    b.Property<DateTime?>("Fiverr_Date")
                        .HasColumnType("TEXT")
                        .HasColumnOrder(23);

                    b.Property<decimal?>("Calnedor")
                        .HasColumnType("TEXT")
                        .HasColumnOrder(6);

                    b.Property<DateTime?>("Calnedor_Date")
                        .HasColumnType("TEXT")
                        .HasColumnOrder(7);

                    b.Property<decimal?>("GrubHub")
                        .HasColumnType("TEXT")
                        .HasColumnOrder(14);

                    b.Property<DateTime?>("GrubHub_Date")
                        .HasColumnType("TEXT")
                        .HasColumnOrder(15);

                    b.Property<decimal?>("IRS")
                        .HasColumnType("TEXT")
                        .HasColumnOrder(48);

                    b.Property<DateTime?>("IRS_Date")
                        .HasColumnType("TEXT")
                        .HasColumnOrder(49);

                    b.Property<decimal?>("Lyft")
                        .HasColumnType("TEXT")
                        .HasColumnOrder(10);

                    b.Property<DateTime?>("Lyft_Date")
                        .HasColumnType("TEXT")
                        .HasColumnOrder(11);

                    b.Property<string>("Notes")
                        .HasColumnType("TEXT")
                        .HasColumnOrder(68);

                    b.Property<decimal?>("PATax")
                        .HasColumnType("TEXT")
                        .HasColumnOrder(50);

                    b.Property<DateTime?>("PATax_Date")
                        .HasColumnType("TEXT")
                        .HasColumnOrder(51);

                    b.Property<decimal?>("PNC")
                        .HasColumnType("TEXT")
                        .HasColumnOrder(32);

                    b.Property<DateTime?>("PNC_Date")
                        .HasColumnType("TEXT")
                        .HasColumnOrder(33);

                    b.Property<decimal?>("PayPal")
                        .HasColumnType("TEXT")
                        .HasColumnOrder(38);

                    b.Property<DateTime?>("PayPal_Date")
                        .HasColumnType("TEXT")
                        .HasColumnOrder(39);

                    b.Property<decimal?>("Robinhood")
                        .HasColumnType("TEXT")
                        .HasColumnOrder(24);

                    b.Property<DateTime?>("Robinhood_Date")
                        .HasColumnType("TEXT")
                        .HasColumnOrder(25);

                    b.Property<decimal?>("Stripe")
                        .HasColumnType("TEXT")
                        .HasColumnOrder(12);

                    b.Property<DateTime?>("Stripe_Date")
                        .HasColumnType("TEXT")
                        .HasColumnOrder(13);

                    b.Property<decimal?>("Total")
                        .HasColumnType("TEXT")
                        .HasColumnOrder(67);

                    b.Property<decimal?>("Total_Cash")
                        .HasColumnType("TEXT")
                        .HasColumnOrder(64);

                    b.Property<decimal?>("Total_Cash_QuickWithdrawal")
                        .HasColumnType("TEXT")
                        .HasColumnOrder(65);

                    b.Property<decimal?>("Total_Cash_QuickWithdrawal_PlusCredit")
                        .HasColumnType("TEXT")
                        .HasColumnOrder(66);

                    b.Property<DateTime?>("UPT_One_Date")
                        .HasColumnType("TEXT")
                        .HasColumnOrder(55);

                    b.Property<string>("UPT_One_From")
                        .HasColumnType("TEXT")
                        .HasColumnOrder(53);

                    b.Property<string>("UPT_One_To")
                        .HasColumnType("TEXT")
                        .HasColumnOrder(54);

                    b.Property<DateTime?>("UPT_Three_Date")
                        .HasColumnType("TEXT")
                        .HasColumnOrder(63);

                    b.Property<string>("UPT_Three_From")
                        .HasColumnType("TEXT")
                        .HasColumnOrder(61);

                    b.Property<string>("UPT_Three_To")
                        .HasColumnType("TEXT")
                        .HasColumnOrder(62);

                    b.Property<DateTime?>("UPT_Two_Date")
                        .HasColumnType("TEXT")
                        .HasColumnOrder(59);

                    b.Property<string>("UPT_Two_From")
                        .HasColumnType("TEXT")
                        .HasColumnOrder(57);

                    b.Property<string>("UPT_Two_To")
                        .HasColumnType("TEXT")
                        .HasColumnOrder(58);

                    b.Property<decimal?>("Uber")
                        .HasColumnType("TEXT")
                        .HasColumnOrder(8);

                    b.Property<DateTime?>("Uber_Date")
                        .HasColumnType("TEXT")
                        .HasColumnOrder(9);

                    b.Property<decimal?>("UnpostedTransaction_One")
                        .HasColumnType("TEXT")
                        .HasColumnOrder(52);

                    b.Property<decimal?>("UnpostedTransaction_Three")
                        .HasColumnType("TEXT")
                        .HasColumnOrder(60);

                    b.Property<decimal?>("UnpostedTransaction_Two")
                        .HasColumnType("TEXT")
                        .HasColumnOrder(56);

                    b.Property<decimal?>("Venmo")
                        .HasColumnType("TEXT")
                        .HasColumnOrder(18);

                    b.Property<DateTime?>("Venmo_Date")
                        .HasColumnType("TEXT")
                        .HasColumnOrder(19);

                    b.HasKey("Date");

                    b.ToTable("Finances");
                });

                modelBuilder.Entity("FinanceTrackerApplication.CalnedorTransactionEntry", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.Property<decimal>("Amount")
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("Balance")
                        .HasColumnType("TEXT");

                    b.Property<DateOnly?>("Date")
                        .HasColumnType("TEXT");

                    b.Property<string>("Memo")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.ToTable("CalnedorTransactions");
                });
                #pragma warning restore 612, 618
        }
    }
}
