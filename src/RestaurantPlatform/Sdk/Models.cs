namespace RestaurantPlatform.Sdk
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.6.3.0 (NJsonSchema v11.5.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum KdsStationColor
    {

        [System.Runtime.Serialization.EnumMember(Value = @"Amber")]
        Amber = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"Blue")]
        Blue = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"Green")]
        Green = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"Purple")]
        Purple = 3,

        [System.Runtime.Serialization.EnumMember(Value = @"Red")]
        Red = 4,

        [System.Runtime.Serialization.EnumMember(Value = @"Teal")]
        Teal = 5,

        [System.Runtime.Serialization.EnumMember(Value = @"Orange")]
        Orange = 6,

    }


    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.6.3.0 (NJsonSchema v11.5.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum OrderTrackingResponseStatus
    {

        [System.Runtime.Serialization.EnumMember(Value = @"recibida")]
        Recibida = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"en_preparacion")]
        En_preparacion = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"lista")]
        Lista = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"en_camino")]
        En_camino = 3,

        [System.Runtime.Serialization.EnumMember(Value = @"entregada")]
        Entregada = 4,

        [System.Runtime.Serialization.EnumMember(Value = @"cancelada")]
        Cancelada = 5,

    }


    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.6.3.0 (NJsonSchema v11.5.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum OrderType
    {

        [System.Runtime.Serialization.EnumMember(Value = @"Mesa")]
        Mesa = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"ParaLlevar")]
        ParaLlevar = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"Delivery")]
        Delivery = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"Mostrador")]
        Mostrador = 3,

        [System.Runtime.Serialization.EnumMember(Value = @"Autoservicio")]
        Autoservicio = 4,

    }


    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.6.3.0 (NJsonSchema v11.5.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum OverrideAuditEntryDtoAction
    {

        [System.Runtime.Serialization.EnumMember(Value = @"CashRegisterClose")]
        CashRegisterClose = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"OrderCancel")]
        OrderCancel = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"ManualDiscount")]
        ManualDiscount = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"VoidItem")]
        VoidItem = 3,

        [System.Runtime.Serialization.EnumMember(Value = @"NoSaleDrawerOpen")]
        NoSaleDrawerOpen = 4,

    }


    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.6.3.0 (NJsonSchema v11.5.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum PaymentMethod
    {

        [System.Runtime.Serialization.EnumMember(Value = @"cash")]
        Cash = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"credit_card")]
        Credit_card = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"debit_card")]
        Debit_card = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"transfer")]
        Transfer = 3,

        [System.Runtime.Serialization.EnumMember(Value = @"qr")]
        Qr = 4,

        [System.Runtime.Serialization.EnumMember(Value = @"voucher")]
        Voucher = 5,

    }


    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.6.3.0 (NJsonSchema v11.5.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum PlacePublicOrderRequestPaymentMethod
    {

        [System.Runtime.Serialization.EnumMember(Value = @"cash")]
        Cash = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"credit_card")]
        Credit_card = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"debit_card")]
        Debit_card = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"transfer")]
        Transfer = 3,

        [System.Runtime.Serialization.EnumMember(Value = @"qr")]
        Qr = 4,

        [System.Runtime.Serialization.EnumMember(Value = @"voucher")]
        Voucher = 5,

    }


    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.6.3.0 (NJsonSchema v11.5.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum PublicOrderResponseStatus
    {

        [System.Runtime.Serialization.EnumMember(Value = @"recibida")]
        Recibida = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"en_preparacion")]
        En_preparacion = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"lista")]
        Lista = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"en_camino")]
        En_camino = 3,

        [System.Runtime.Serialization.EnumMember(Value = @"entregada")]
        Entregada = 4,

        [System.Runtime.Serialization.EnumMember(Value = @"cancelada")]
        Cancelada = 5,

    }


    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.6.3.0 (NJsonSchema v11.5.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum PublicOrderStatusStatus
    {

        [System.Runtime.Serialization.EnumMember(Value = @"recibida")]
        Recibida = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"en_preparacion")]
        En_preparacion = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"lista")]
        Lista = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"en_camino")]
        En_camino = 3,

        [System.Runtime.Serialization.EnumMember(Value = @"entregada")]
        Entregada = 4,

        [System.Runtime.Serialization.EnumMember(Value = @"cancelada")]
        Cancelada = 5,

    }


    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.6.3.0 (NJsonSchema v11.5.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum RegisterRestaurantRequestRestaurantType
    {

        [System.Runtime.Serialization.EnumMember(Value = @"taqueria")]
        Taqueria = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"fonda")]
        Fonda = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"cafeteria")]
        Cafeteria = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"restaurante_familiar")]
        Restaurante_familiar = 3,

        [System.Runtime.Serialization.EnumMember(Value = @"dark_kitchen")]
        Dark_kitchen = 4,

        [System.Runtime.Serialization.EnumMember(Value = @"food_truck")]
        Food_truck = 5,

        [System.Runtime.Serialization.EnumMember(Value = @"cadena_multi_sucursal")]
        Cadena_multi_sucursal = 6,

    }


    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.6.3.0 (NJsonSchema v11.5.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum RestaurantPermission
    {

        [System.Runtime.Serialization.EnumMember(Value = @"CancelOrder")]
        CancelOrder = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"ApplyDiscount")]
        ApplyDiscount = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"ReopenOrder")]
        ReopenOrder = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"ProcessRefund")]
        ProcessRefund = 3,

        [System.Runtime.Serialization.EnumMember(Value = @"ManageTeam")]
        ManageTeam = 4,

        [System.Runtime.Serialization.EnumMember(Value = @"CloseCashRegister")]
        CloseCashRegister = 5,

        [System.Runtime.Serialization.EnumMember(Value = @"ViewCashSummary")]
        ViewCashSummary = 6,

        [System.Runtime.Serialization.EnumMember(Value = @"ManageInventory")]
        ManageInventory = 7,

        [System.Runtime.Serialization.EnumMember(Value = @"ManageBranchSettings")]
        ManageBranchSettings = 8,

        [System.Runtime.Serialization.EnumMember(Value = @"ViewReports")]
        ViewReports = 9,

    }


    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.6.3.0 (NJsonSchema v11.5.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum RestaurantType
    {

        [System.Runtime.Serialization.EnumMember(Value = @"taqueria")]
        Taqueria = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"fonda")]
        Fonda = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"cafeteria")]
        Cafeteria = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"restaurante")]
        Restaurante = 3,

        [System.Runtime.Serialization.EnumMember(Value = @"cadena")]
        Cadena = 4,

        [System.Runtime.Serialization.EnumMember(Value = @"dark_kitchen")]
        Dark_kitchen = 5,

        [System.Runtime.Serialization.EnumMember(Value = @"food_truck")]
        Food_truck = 6,

    }


    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.6.3.0 (NJsonSchema v11.5.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum Role
    {

        [System.Runtime.Serialization.EnumMember(Value = @"cajero")]
        Cajero = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"mesero")]
        Mesero = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"cocinero")]
        Cocinero = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"gerente")]
        Gerente = 3,

        [System.Runtime.Serialization.EnumMember(Value = @"administrador")]
        Administrador = 4,

    }


    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.6.3.0 (NJsonSchema v11.5.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum UpdateInventoryItemRequestUnit
    {

        [System.Runtime.Serialization.EnumMember(Value = @"kg")]
        Kg = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"g")]
        G = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"l")]
        L = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"ml")]
        Ml = 3,

        [System.Runtime.Serialization.EnumMember(Value = @"pz")]
        Pz = 4,

        [System.Runtime.Serialization.EnumMember(Value = @"caja")]
        Caja = 5,

    }


    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.6.3.0 (NJsonSchema v11.5.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum UpdateUserRequestRole
    {

        [System.Runtime.Serialization.EnumMember(Value = @"cajero")]
        Cajero = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"mesero")]
        Mesero = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"cocinero")]
        Cocinero = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"gerente")]
        Gerente = 3,

        [System.Runtime.Serialization.EnumMember(Value = @"administrador")]
        Administrador = 4,

    }


    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.6.3.0 (NJsonSchema v11.5.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum UpdateUserRoleRequestRole
    {

        [System.Runtime.Serialization.EnumMember(Value = @"cajero")]
        Cajero = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"mesero")]
        Mesero = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"cocinero")]
        Cocinero = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"gerente")]
        Gerente = 3,

        [System.Runtime.Serialization.EnumMember(Value = @"administrador")]
        Administrador = 4,

    }


    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.6.3.0 (NJsonSchema v11.5.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum UserDtoRole
    {

        [System.Runtime.Serialization.EnumMember(Value = @"cajero")]
        Cajero = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"mesero")]
        Mesero = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"cocinero")]
        Cocinero = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"gerente")]
        Gerente = 3,

        [System.Runtime.Serialization.EnumMember(Value = @"administrador")]
        Administrador = 4,

    }


    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.6.3.0 (NJsonSchema v11.5.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum UserProfileRole
    {

        [System.Runtime.Serialization.EnumMember(Value = @"cajero")]
        Cajero = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"mesero")]
        Mesero = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"cocinero")]
        Cocinero = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"gerente")]
        Gerente = 3,

        [System.Runtime.Serialization.EnumMember(Value = @"administrador")]
        Administrador = 4,

        [System.Runtime.Serialization.EnumMember(Value = @"superadmin")]
        Superadmin = 5,

    }

}
