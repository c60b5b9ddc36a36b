namespace VALLATO.LorriNo
{
    // The project's controls under their second namespace. Designers and code name them by full
    // name under both namespaces (and 026 casts a LorriNo.SimpleButton2 to ZKControl.SimpleButton2),
    // which a C# type can only meet by deriving: each class here is the ZKControl control itself.

    public class SimpleButton : ZKControl.SimpleButton
    {
    }

    public class SimpleButton2 : ZKControl.SimpleButton2
    {
    }

    public class TreeListModule : ZKControl.TreeListModule
    {
    }
}
