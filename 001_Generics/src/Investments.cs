/// <summary>
/// Italy's investments in their index order (the InvestmentIndex of the events), then Rome's
/// region id that the no-investments restaurant achievement waits for.
/// </summary>
public enum Investments
{
    ESPRESSO_MACHINE,
    HERB_GARDENING,
    CHICKEN_ECOFARM,
    BREAD_STICKS_MANUFACTURE,
    TOMATO_FIELDS,
    DESSERT_PRODUCTION,
    HERD_OF_SHEEP,
    PIZZA_DOUGH_FACTORY,
    VINEYARD_IN_VAL_DORCIA,
    WHEAT_FARMS,
    BAKERS_SHOP,
    CANDY_STORE,
    TORTELLINI_FACTORY,
    FISHER_BOATS,
    PRAWN_FARMING,
    PARMESAN_FACTORY,
    PINK_PIG_FARM,
    PROSCIUTTO_MANUFACTURE,
    ICE_CREAM_PARLOR,
    DAIRY_COOPERATIVE,
    PASTA_PRODUCTION,
    OLIVE_FARM,
    SPARKLING_WATER,
    EXTRA_VIRGIN_OLIVE_OIL,
    TRUFFLE_COMPANY,
    COFFEE_RESTORATION
}
