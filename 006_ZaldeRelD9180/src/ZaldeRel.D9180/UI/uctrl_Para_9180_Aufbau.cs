namespace ZaldeRel.D9180.UI
{
    // Der Designer-Code (InitializeComponent) der Varianten-Panels ist verloren: sie bauen sich nach den Namen ihrer Felder auf.

    public partial class uctrl_Para_9180_B8
    {
        private void InitializeComponent()
        {
            FormularAufbau9180.Aufbauen(this);
        }
    }

    public partial class uctrl_Para_9180_B9
    {
        private void InitializeComponent()
        {
            FormularAufbau9180.Aufbauen(this);
        }
    }

    public partial class uctrl_Para_9180_BM
    {
        private void InitializeComponent()
        {
            FormularAufbau9180.Aufbauen(this);
        }
    }

    public partial class uctrl_Para_9180_MP_Sensoren
    {
        private void InitializeComponent()
        {
            FormularAufbau9180.Aufbauen(this);
        }
    }
}
