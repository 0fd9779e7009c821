using Microsoft.EntityFrameworkCore;
using System;
using DateTime = System.DateTime;

namespace FinanceTrackerApplication
{
    public partial class AccountDetailsEntry
    {
    }

}
