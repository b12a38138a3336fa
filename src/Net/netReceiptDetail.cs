namespace Selvaren.Net
{
    // One line of a receipt. The tile reads none of its members, so it holds none.
    public class netReceiptDetail
    {
    }
}
