namespace ToolControlSystem.Enums
{
    /// <summary>
    /// Numbers have gaps, for example 5 to 11 and 17 to 20 are unused, so values are explicit and
    /// must not be renumbered.
    /// </summary>
    public enum FileTypes : int
    {
        /// <summary>
        /// The comments beside members give file name suffixes or path patterns, with tokens in
        /// braces such as {id} or {v} filled in per file.
        /// </summary>
        TrainedDrawerImage = 2,     // .tr-drwr.bin
        FoamFile = 3,               // .foam.aligned.json
        Log = 4,                    // device log file

        EmployeeImage = 12,         // Assistant/Employee images
                                    //  {id}=Employee.Id
                                    //  <work-location>/Employees/<EmployeeId>/employee-image.dat

        DatabaseBackup = 13,    //Admin Client will try to download this file from the service
                                    //   so that it can be saved for possible future restorations

        UpdateAdminClient = 15, // Admin Client update file
                                    //  {v}= minimum version
                                    //  {d}= optional destination folder to save the update file to

        UpdateDevice = 16,          // Device update file
                                    //  {id}= Device.Id
                                    //  {v}= minimum version

        FilesFromDevice = 21,       // Files uploaded from device

        /// <summary>
        /// FoamFile, FoamFileNew and FoamFileAligned all use the same file suffix, so the enum
        /// value, not the name, tells them apart.
        /// </summary>
        FoamFileNew = 25,           // Version 9.0.5.3 and higher, ".foam.aligned.json"
        WindowsEventsLog = 26,

        InventoryImage = 27,        //Image taken during an inventory of the tool crib
                                    // {nnn}=Tempoary inventory image index 1..999
                                    //  <work-location>/Employees/<EmployeeNames>/inventory-image.{nnn}.jpg

        LicenseFile = 33,    //Paths to the service license file

        /// <summary>
        /// Employee files share the &lt;work-location&gt;/Employees/&lt;EmployeeId&gt; folder and
        /// differ only by file name.
        /// </summary>
        EmployeeBiometrics = 34,        //Employee Biometrics
                                    // {id} =Employee.Id
                                    //  <work-location>/Employees/<EmployeeId>/employee-biometrics.jpg

        FaceTemplate = 35,          //Face Template for FaceIndex on Service/Device

        /// <summary>
        /// The {id} token is filled in from an Id, and the path places the file in the employee's
        /// folder.
        /// </summary>
        VerificationImage = 36,     //Image used for verification/access validation
                                    // {id}= .Id
                                    //  <work-location>/Employees/<EmployeeId>/employee-verification-image.jpg

        /// <summary>
        /// The three sound file kinds take the consecutive numbers 37 to 39.
        /// </summary>
        SoundFileCustom = 37,
        SoundFileStatusWarning = 38,
        SoundFileVerification = 39,

        ArchiveImage = 40,          //Images captured on drawer open/close
                                    //  <work-location>/Archives/<DeviceName>/<nnn>/<filename.jpg>

        ScheduledReport = 41,       // Scheduled Report

        UpdateToolCrib = 42,        // Tool Crib Update

        ServicePreferences = 43,        // Service Preference

        AdminClientPreferences = 44,    // Admin Client Preference

        /// <summary>
        /// The file holds indexes separated by null bytes rather than the tool strings themselves.
        /// </summary>
        DeviceServiceAccessCode = 45,    // Null Byte Delimited Array of Indexes into Service Tools String Array

        DatabaseFile = 46,          //Admin Client uploading DB Backup to Service

        UploadedDeviceLog = 47,           //Device Log sent to Service

        FirmwareConfig = 50,        // Firmware Configuration

        CameraFirmware = 51,        // FoamFlash.exe
        LockBoardFirmware = 52,     // BootLoader Firmware
        BatteryFirmware = 53,       // Battery Firmware

        DrawerTrainingDiagnostics = 54,

        FoamFileAligned = 55,       // Version 9.2.5.4 and higher, ".foam.aligned.json"

        WirelessProfile = 56,
        PocketSignature = 57,

        DrawerData = 58,            //Data stored for each drawer on a specific device
        DeviceParameters = 59,      //What parameters are set on the device (calibration-related)

        /// <summary>
        /// ServiceKey and DeviceKey are public keys, one for each side of the service and device
        /// pairing.
        /// </summary>
        ServiceKey = 60,            //Service public key
        DeviceKey = 61,             //Device public key

        EmployeeSignature = 62,

        // Version 9.0.5.0 & v9.2.0.0 cannot authenticate with versions 1-4 of the key file.
        // 1. v9.0.5.0 & v9.2.0.0 cannot authenticate with V1-4 key files.
        // 2. V5-6 key files are zero byte files, which v9.0.5.0 & v9.2.0.0 refuses to copy
        // and is OK with.
        // 3. Furthermore, because the service at 9.0.5.0 always pairs the app version with
        // the key file version, that combination would cause problems down the road.
        // v9.0.5.0 & v9.2.0.0 is the most recent version that we would need to retro-engineer
        // this change.
        // 4. Lastly, we do not need to come back at a later date and try to re-update this
        // case when more changes need to be made.  Any combination of service app version
        // and key file would be usable at this point on any version after v9.0.5.0.
        // 5. The system automatically updates the service key for us.

        // Version 9.0.5.0 & v9.2.0.0 cannot authenticate with versions 1-4 of the key file.
        ServiceKeyV9_0_5_X = 63,     // V9.0.5.X service public key

        /// <summary>
        /// The comment says Service Preference, but this kiosk value is distinct from
        /// ServicePreferences at 43.
        /// </summary>
        ToolKioskPreferences = 64,   // Service Preference

        UpdateKiosk = 65,   // Kiosk Update

        CameraCalibrationData = 66,    //Camera Calibration Data

        InstallerLog = 67,      // Service/Client Join & Upgrade processing logs

        ServiceJoinFiles = 68,      // Service files to be uploaded to the device / crib

        UploadedDeviceDb = 69,           //Device DB sent to Service

        UploadedWindowsEventLog = 70,           //Device Windows events log

        UpdatePortal = 71,          // Portal Update

        PortalImage = 72,           //Image taken during a drawer transfer

        PortalEmulatorImage = 73,
        
        EulaAcceptance = 74,        //EULA Acceptance image

        Attachment = 75,    // knowledge base, batch doc

        DeviceConfigOverride = 76,      // device overriden config file

        DeviceConfigLog = 77,           // device config upload logging

        UploadedDeviceConfigLog = 78,   // config log sent to service
    }
}
