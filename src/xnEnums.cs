namespace WelraVan {
    
    /// <summary>
    /// The metrics xnGuiXPClass.xnGetSystemMetrics reads, under their Win32 names and values.
    /// </summary>
    public enum xn_eSystemMetrics {
        
        SM_CXSCREEN = 0,
        
        SM_CYSCREEN = 1,
        
        SM_CXVSCROLL = 2,
        
        SM_CYHSCROLL = 3,
        
        SM_CYCAPTION = 4,
        
        SM_CXBORDER = 5,
        
        SM_CYBORDER = 6,
    }
    
    /// <summary>
    /// The root keys of the registry; the values are those of Microsoft.Win32.RegistryHive.
    /// </summary>
    public enum xn_eHkey {
        
        HKEY_CLASSES_ROOT = unchecked((int)0x80000000),
        
        HKEY_CURRENT_USER = unchecked((int)0x80000001),
        
        HKEY_LOCAL_MACHINE = unchecked((int)0x80000002),
        
        HKEY_USERS = unchecked((int)0x80000003),
        
        HKEY_CURRENT_CONFIG = unchecked((int)0x80000005),
    }
    
    /// <summary>
    /// The state of a service; 0 stands for a service that cannot be found.
    /// </summary>
    public enum xn_eServiceStatus {
        
        SERVICE_STOPPED = 1,
        
        SERVICE_START_PENDING = 2,
        
        SERVICE_STOP_PENDING = 3,
        
        SERVICE_RUNNING = 4,
        
        SERVICE_CONTINUE_PENDING = 5,
        
        SERVICE_PAUSE_PENDING = 6,
        
        SERVICE_PAUSED = 7,
    }
    
    public enum xn_eServiceActions {
        
        SERVICE_START = 0,
        
        SERVICE_CONTROL_STOP = 1,
        
        SERVICE_CONTROL_PAUSE = 2,
        
        SERVICE_CONTROL_CONTINUE = 3,
    }
}
