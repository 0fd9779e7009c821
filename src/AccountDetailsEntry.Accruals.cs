/*
 * Works out what credit, loan, subscription and plan accounts owe. CalculateFullPayment returns
 * one instalment for a single account. UpdateAccounts loads every account, recomputes accrued
 * interest and the share of the instalment accrued since the last payment date, then saves them
 * all with one SaveChanges and reports the outcome in a SaveResult dialog. For credit and loans,
 * both methods use the same floor: the largest of MonthlyPayment, AbsoluteMinimumPayment and a
 * percentage of the last statement, optionally plus one month of interest.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DateTime = System.DateTime;

namespace FinanceTrackerApplication
{
    public partial class AccountDetailsEntry
    {

        public decimal CalculateFullPayment()
        {
            // 36500 is 365 days times 100 percent, so InterestRate / 36500 turns an annual
            // percentage into a daily rate: 18 gives about 0.000493.
            int percent = 100; int dailyRateDivisor = 36500;
            if (IsSubscription)
            {
                return MonthlyPayment;
            }
            else if (IsCredit || IsLoan)
            {
                // When AbsoluteMinimumPayment is null the comparison is false and MonthlyPayment
                // is kept.
                decimal payment = MonthlyPayment < AbsoluteMinimumPayment ? AbsoluteMinimumPayment.Value : MonthlyPayment;
                // Credit and loan accounts must have this flag set, since .Value is read.
                if (IncludeInterestInMinimumPercent.Value)
                {
                    var minPaymentMonthly = LastStatementAmount * MinimumPercent / percent;
                    // Compounds the daily rate over the days in the statement's month. With a
                    // statement of -1000, a rate of 18 and 30 days, (1.000493)^30 - 1 is about
                    // 0.0149, so the interest is about -14.90.
                    decimal? interest_last_statement = LastStatementAmount * ((decimal)Math.Pow(1 + (double)(InterestRate / dailyRateDivisor).Value, DateTime.DaysInMonth(LastStatementDate.Value.Year, LastStatementDate.Value.Month)) - decimal.One);
                    // The statement is negated, so a negative balance gives a positive floor. With
                    // MinimumPercent 2 the floor is -(-20 + -14.90) = 34.90.
                    decimal possible_minimum_payment = (-(minPaymentMonthly + interest_last_statement)).Value;
                    if (payment < possible_minimum_payment)
                        payment = possible_minimum_payment;
                }
                else
                {

                    // Without interest the floor is the plain percentage: -(-1000) * 2 / 100 = 20.
                    if (payment < -LastStatementAmount * MinimumPercent / percent)
                        payment = -LastStatementAmount.Value * MinimumPercent.Value / percent;
                }
                // A second payment date splits the instalment in two, so 34.90 becomes 17.45.
                if (NextPaymentDate2 != null)
                {
                    payment /= 2;
                }
                // Math.Round on a decimal rounds half to even, so 0.125 becomes 0.12.
                payment = Math.Round(payment, 2);
                return payment;
            }

            else
            {
                // Any other kind of account, such as a plan, gets this fixed figure instead of an
                // exception.
                return -9999999999m;


            }
        }
        public static bool UpdateAccounts(Form prnt)
        {

            return UpdateAccounts();
        }
        public static bool UpdateAccounts()
        {
            // updates all accounts
            int percent = 100; int dailyRateDivisor = 36500;
            SaveResult saveResult = new SaveResult();
            using (var model = new FinanceModel())
            {
                // The context tracks these entities, so the edits below are written by the single
                // SaveChanges in the try.
                List<AccountDetailsEntry> accounts = model.AccountDetails.ToList();
                foreach (AccountDetailsEntry d in accounts)
                {

                    if (d.IsLoan || d.IsCredit|| d.IsSubscription || d.IsPlan)
                    {

                        if(d.IsSubscription)
                        {
                            // Prorates the instalment by the days since the last payment over a
                            // month's length. For example, 12 a month after 15 of 30 days gives
                            // -6.00.
                            d.PaymentAccumulated = -d.MonthlyPayment * (DateOnly.FromDateTime(DateTime.Now).DayNumber- d.LastPaymentDate.DayNumber)/DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.AddMonths(-1).Month);
                            d.LastUpdated = DateOnly.FromDateTime(DateTime.Now);


                            d.PaymentAccumulated = Math.Round(d.PaymentAccumulated, 2);
                        }
                        else if(d.IsCredit || d.IsLoan)
                        {

                            // Interest compounds daily over every day since the statement date.
                            // InterestRate and LastStatementDate must be set.
                            d.InterestAccumulated = d.LastStatementAmount * ((decimal)Math.Pow(1 + (double)d.InterestRate.Value / dailyRateDivisor, DateOnly.FromDateTime(DateTime.Now).DayNumber - d.LastStatementDate.Value.DayNumber) - 1);
                            if (d.MonthlyPayment < d.AbsoluteMinimumPayment)
                            {
                                d.PaymentAccumulated = (decimal)d.AbsoluteMinimumPayment;
                            }
                            else
                            {
                                d.PaymentAccumulated = d.MonthlyPayment;
                            }
                            if (d.IncludeInterestInMinimumPercent.Value)
                            {


                                var minPaymentMonthly = d.LastStatementAmount * d.MinimumPercent / percent;
                                decimal? interest_last_statement = d.LastStatementAmount * ((decimal)Math.Pow(1 + (double)(d.InterestRate / dailyRateDivisor).Value, DateTime.DaysInMonth(d.LastStatementDate.Value.Year, d.LastStatementDate.Value.Month)) - decimal.One);
                                decimal possible_minimum_payment = (-(minPaymentMonthly + interest_last_statement)).Value;
                                if (d.PaymentAccumulated < possible_minimum_payment)
                                {
                                    d.PaymentAccumulated = possible_minimum_payment;
                                }
                            }
                            else
                            {
                                var minPaymentByPercent = -d.LastStatementAmount * d.MinimumPercent / percent;
                                if (d.PaymentAccumulated < minPaymentByPercent)
                                {
                                    d.PaymentAccumulated = -d.LastStatementAmount.Value * d.MinimumPercent.Value / percent;
                                }
                            }


                            // The floor is positive. Negating it makes the accrual negative, like
                            // the subscription and plan branches.
                            d.PaymentAccumulated = d.PaymentAccumulated * decimal.MinusOne;

                            if (d.NextPaymentDate2 != null)
                            {
                                // Copied before the next line prorates PaymentAccumulated, so the
                                // second schedule starts from the full instalment.
                                d.PaymentAccumulated2 = d.PaymentAccumulated;
                            }
                            // For example, -34.90 after 10 days with a 31-day divisor gives about
                            // -11.26.
                            d.PaymentAccumulated = d.PaymentAccumulated * (DateOnly.FromDateTime(DateTime.Now).DayNumber - d.LastPaymentDate.DayNumber)/ DateTime.DaysInMonth(DateTime.Now.AddMonths(-1).Year,DateTime.Now.AddMonths(-1).Month);
                            if(d.NextPaymentDate2 != null)
                            {
                                d.PaymentAccumulated = d.PaymentAccumulated /2;
                                // The second half is prorated from LastPaymentDate2, which must be
                                // set whenever NextPaymentDate2 is.
                                d.PaymentAccumulated2 = d.PaymentAccumulated2* (DateOnly.FromDateTime(DateTime.Now).DayNumber - d.LastPaymentDate2.Value.DayNumber)/ DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.AddMonths(-1).Month);
                                d.PaymentAccumulated2 = d.PaymentAccumulated2/2;
                                d.PaymentAccumulated2 = Math.Round(d.PaymentAccumulated2.Value, 2);
                            }

                            d.PaymentAccumulated = Math.Round(d.PaymentAccumulated, 2);


                            d.InterestAccumulated = Math.Round((decimal)d.InterestAccumulated, 2);
                            d.LastUpdated = DateOnly.FromDateTime(DateTime.Now);
                        }
                        else if(d.IsPlan)
                        {
                            // Plans prorate over their actual payment period. LastPaymentDate and
                            // NextPaymentDate must differ, since equal dates make the divisor
                            // zero.
                            d.PaymentAccumulated = -d.MonthlyPayment * (DateOnly.FromDateTime(DateTime.Now).DayNumber - d.LastPaymentDate.DayNumber) / (d.NextPaymentDate.DayNumber-d.LastPaymentDate.DayNumber);
                            d.LastUpdated = DateOnly.FromDateTime(DateTime.Now);


                            d.PaymentAccumulated = Math.Round(d.PaymentAccumulated, 2);
                        }

                    }
                    else
                    {
                        continue;
                    }

                }
                
                // Only the save is guarded. An exception in the calculations above leaves the
                // method before anything is saved.
                try
                {
                    model.SaveChanges();
                    saveResult.Message = "Successfully updated accounts.";
                    saveResult.Title = "Save successful.";
                    saveResult.ShowDialog();
                }
                catch(Exception e)
                {
                    // Shows the inner exception when there is one. The changes stay unsaved and
                    // the caller gets false.
                    saveResult.Message = (e.InnerException ?? e).ToString();
                    saveResult.ShowDialog();
                    return false;
                }

                return true;
            }

        }
    }
}
