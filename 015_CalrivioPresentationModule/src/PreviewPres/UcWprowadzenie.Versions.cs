// The introduction editor (UcWprowadzenie) under the names that the statement views of these form
// versions give it in their own namespaces.

namespace Calrivio.Presentation.Module.PreviewPres.SFIN_JEDINNA_ZL_2
{
    public class UcWprowadzenie : PreviewPres.UcWprowadzenie
    {
    }
}

namespace Calrivio.Presentation.Module.PreviewPres.SFIN_JEDMALA_ZL_1
{
    public class UcWprowadzenie : PreviewPres.UcWprowadzenie
    {
    }
}

namespace Calrivio.Presentation.Module.PreviewPres.SFIN_JEDMALA_ZL_3
{
    public class UcWprowadzenie : PreviewPres.UcWprowadzenie
    {
    }
}

namespace Calrivio.Presentation.Module.PreviewPres.SFIN_JEDMALA_ZL_20
{
    public class UcWprowadzenie : PreviewPres.UcWprowadzenie
    {
    }
}

namespace Calrivio.Presentation.Module.PreviewPres.SFIN_JEDMIKRO_ZL_2
{
    public class UcWprowadzenie : PreviewPres.UcWprowadzenie
    {
    }
}

namespace Calrivio.Presentation.Module.PreviewPres.SFIN_JEDOP_ZL_2
{
    public class UcWprowadzenie : PreviewPres.UcWprowadzenie
    {
    }
}
