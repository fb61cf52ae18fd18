namespace Types
{
    public enum eDBType
    {
        Main,
        DevTest
    }

    public enum eLoginType
    {
        WindowsApp,
        Web,
        MobileApp
    }

    /// <summary>The editions a user may log in to (SyUser.LoginType holds their names joined by "-"), as frmMultiUserInsert writes them.</summary>
    public enum TLoginType
    {
        None,
        نسخه_کاربری_نرمال,
        نسخه_کاربری_ورود_عملکرد,
        نسخه_کاربری_ارزیابی_عملکرد
    }

    public enum eMessageType
    {
        Simple,
        SimpleWithOkBox,
        Information,
        InformationWithCheck,
        Warning,
        Error
    }

    public enum TMessageType
    {
        Information,
        Warning,
        Error
    }

    public enum eUserType
    {
        Normal,
        Admin,
        Administrator,
        Super,
        SuperUser,
        Root,
        Developer,
        Creator,
        Manager,
        Manager_Expert,
        OperationalManager,
        Modir,
        Modiriat,
        AdminUser,
        UserAdmin,
        ClassAdmin,
        ParAdmin,
        ZenvevexAdmin,
        KarbarAsli,
        DefaultUser,
        FullAccess,
        LimitAccess,
        Accountent,
        Committee,
        Personnel,
        Placekeeper,
        VicePlaceKeeper,
        Releaser,
        VoucherRegister,
        FruitType,
        FruitComType,
        utManager,
        utOperator,
        utSuperViser
    }

    /// <summary>The forms that a search ends on (TMethodInfo.EndFormType).</summary>
    public static class ConstMetod
    {
        public enum EndFormType { TFMainCategory }
    }

    /// <summary>The acceptance of a text-message provider (SysRalbetoSetting.IsActive): refused, accepted, or waiting for acceptance.</summary>
    public enum eAccept
    {
        NotAccept,
        Accept,
        WaitAccept
    }

    /// <summary>The kind of edit control that a field is bound to (TBaseOperation.AddRealation): a date, a text, a whole number, a search box's key or its description.</summary>
    public enum FormControlType
    {
        cbDateEdit,
        cbCustomEdit,
        cbInt,
        eNumericSearch,
        eDescSearch
    }
}
