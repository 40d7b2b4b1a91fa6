namespace ZenroDor.GarbetiaFrm
{
    /// <summary>
    /// Adds one row to FilterFrm's audio list: VFAddFrm with the afaddfrm texts, writing the
    /// caller's af1text (name) and af2text (parameters).
    /// </summary>
    public class AFAddFrm : VFAddFrm
    {
        public AFAddFrm(FilterFrm frm) : base(frm, true)
        {
        }
    }
}
