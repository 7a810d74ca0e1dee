namespace WelraVan {
    [System.Runtime.InteropServices.GuidAttribute("2FD438F3-BCB0-4B2F-8CC6-94F2F6019F09")]
    public enum EShowHelpCommands {
        
        HELP_COMMAND = 258,
        
        HELP_CONTENTS = 3,
        
        HELP_CONTEXT = 1,
        
        HELP_CONTEXTPOPUP = 8,
        
        HELP_FORCEFILE = 9,
        
        HELP_HELPONHELP = 4,
        
        /// <summary>
        /// Same value as HELP_CONTENTS (3), so Enum.ToString gives only one of the two names.
        /// </summary>
        HELP_INDEX = 3,
        
        HELP_KEY = 257,
        
        HELP_MULTIKEY = 513,
        
        HELP_PARTIALKEY = 261,
        
        HELP_QUIT = 2,
        
        HELP_SETCONTENTS = 5,
        
        /// <summary>
        /// Same value as HELP_SETCONTENTS (5).
        /// </summary>
        HELP_SETINDEX = 5,
        
        HELP_SETWINPOS = 515,
        
        HELP_FINDER = 11,
    }
    
    [System.Runtime.InteropServices.GuidAttribute("6C70681F-D19C-4104-9481-1A91FD8D26B1")]
    public enum EShowHelpWindowPos {
        
        SW_HIDE = 0,
        
        SW_MAXIMIZE = 3,
        
        SW_MINIMIZE = 6,
        
        SW_SHOW = 5,
        
        /// <summary>
        /// Alias of SW_MAXIMIZE, so both names stand for 3 and cannot be told apart at run time.
        /// </summary>
        SW_SHOWMAXIMIZED = SW_MAXIMIZE,
        
        SW_SHOWMINIMIZED = 2,
        
        SW_SHOWMINNOACTIVE = 7,
        
        SW_SHOWNA = 8,
        
        SW_SHOWNOACTIVATE = 4,
        
        SW_SHOWNORMAL = 1,
    }
}
