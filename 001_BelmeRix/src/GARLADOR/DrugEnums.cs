namespace GARLADOR
{
    /// <summary>A drug's control class as RX_Drug.Control_Class stores it (1 regular, 2 to 7 the schedules C1 to C6).</summary>
    public enum DrugClass
    {
        Regular = 1,
        C1 = 2,
        C2 = 3,
        C3 = 4,
        C4 = 5,
        C5 = 6,
        C6 = 7
    }

    /// <summary>How a drug is supplied (RX_Drug.SupplyItem); IDP and 340B relabel its price code.</summary>
    public enum DrugSupply
    {
        Regular = 1,
        IDP = 2,
        THREE_FOURTY_B = 3
    }

    /// <summary>The NCPDP units a drug is measured in.</summary>
    public enum UnitOfMeasure
    {
        EA,
        GM,
        ML
    }
}
