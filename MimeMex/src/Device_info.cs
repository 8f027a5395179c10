using Microsoft.Win32;

using Singletons;
using System;

namespace MimeMex {
    public partial class Device_info {                
                
        private RegistryKey currentUserKey;
        private RegistryKey softwareKey;
        private RegistryAccess registryAccess;
        private App.Holders.FeedLoader cryptoHelper;
        private encrypt encryptor;
        private int connectionMode = 1;
        public int is_init = 0;
        private int loadState = 1;
        private string keyPath = "";
        private int deviceCount = 0;
        private int fallbackCount = 0;
        private int timeoutMs = 1;
        public string appkey="";
        

        public Device_info( int p_method ){
            connectionMode = p_method;
            encryptor = new encrypt();
        }

        public int load(){
            int ret = 0;

            if( connectionMode == 0 ){
                ret = CheckRegistryKey();
            }else if( connectionMode == 1 ){
                ret = TryOpenKey();
            }else{
                // A mode other than 0 or 1 fails with 1 and has no storage to check.
                ret = 1;
            }

            // loadState changes only when the selected check returns 0, so a failed load leaves it
            // as it was.
            if( ret == 0 ){
                loadState = 0;
            }

            return ret;
        }

        public int save( string[][] dvInfo ){
            int ret = 0;
            if( loadState == 0 ){
                if( connectionMode == 0 ){
                    
                }else if( connectionMode == 1 ){
                    ret = SaveDeviceRegistry( dvInfo );
                }else{
                    // Return codes: 4 for an unknown mode, 3 when loadState is not 0.
                    ret = 4;
                }
            }else{
                ret = 3;
            }	

            return ret;
        }

        public int save_group( string[][] gInfo ){
            int ret = 0;
            if( loadState == 0 ){
                if( connectionMode == 0 ){

                }else if( connectionMode == 1 ){
                    ret = WriteDeviceRegistry( gInfo );
                }else{
                    ret = 4;
                }
            }else{
                ret = 3;
            }		
            return ret;
        }

        public string[] get_basic_info(){
            string[] ret = new string[5];
            if( loadState == 0 ){
                if( connectionMode == 0 ){
                    ret = BuildBasicInfo();
                }else if( connectionMode == 1 ){
                    // A mode other than 0 or 1 falls through and returns the five null slots made
                    // above.
                    ret = EmptyStringArray();
                }
            }else{
                ret[0] = "ERR";
            }
            return ret;
        }

        public string[] get_device_info( int d_id,int getXML = 1,bool forceRenew = false ){
            string[] ret = new string[5];
            // Device id 0 is rejected before any lookup and returns five null slots.
            if( d_id == 0 ){
                return ret;
            }
            if( loadState == 0 ){
                if( connectionMode == 0 ){
                    ret = GetDeviceInfoById( d_id );
                }else if( connectionMode == 1 ){
                    ret = ReadRegistryValues( d_id,getXML,forceRenew );
                }
            }else{
                ret[0] = "ERR";
            }
            return ret;	
        }
        
        public string[][] get_device_camera_info( int d_id ){
            // Device id 0 gives a single null row rather than reading any camera data.
            if( d_id == 0 ){
                return new string[1][];
            }
            if( loadState == 0 ){
                if( connectionMode == 0 ){
                    return ParseCameraList( d_id );
                }else if( connectionMode == 1 ){
                    return LoadDeviceEntries( d_id );
                }else{
                    return new string[1][];
                }
            }else{
                return new string[1][]; 
            }
        }

        public string[][][] get_device_type_list(){
            if( loadState == 0 ){
                if( connectionMode == 0 ){
                    return ReadPageTable();
                }else if( connectionMode == 1 ){
                    return ReadGroupTable();
                }
                // An unknown mode gives a one-element array whose only entry is null.
                return new string[1][][];
            }else{
                return new string[1][][];
            }

            
        }

        public string[] get_group_list() {
            if( loadState == 0 ){
                return ReadValueNames();
            }else{
                return new string[1];
            }
        }

        public string[][] get_group_info( int gid ){
            if( loadState == 0 ){
                return ReadEntries( gid );
            }else{
                return new string[1][];
            }
        }

        public string group_device_name_op( int gid, int mode, string gname, int type ){
            if( loadState == 0 ){
                return ReadRegistryValue( gid,mode,gname,type );
            }else{
                return "ERR";
            }
        }

        public string chk_taldaren_user_passwd( string user,string passwd ){
            if( loadState == 0 ){
                return VerifyCredentials( user,passwd );
            }else{
                return "ERR";
            }
        }

        public string chk_appkey ( string inKey ){
            if( loadState == 0 ){
                return VerifyLoginName( inKey );
            }else{
                return "ERR";
            }
        }
        
        public int langIDop( int mode , int id ){
            if( loadState == 0 ){
                return AccessDeviceId( mode,id );
            }else{
                // 0 stands for no result when loadState is not 0.
                return 0;
            }
        }

        public int dateTimeFormatOP( int mode , int id ){
            if( loadState == 0 ){
                return SetModeValue( mode,id );
            }else{
                return 0;
            }
        }
        
        private string[][] CreateEmptyTable(){
            // All 100 rows start as null and must be assigned before use.
            string[][] l_ret = new string[100][];
            return l_ret;
        }

        private int CheckRegistryKey(){
            int ret = 0;
            string ret2 = "";
            string l_key = Environment.MachineName;
            // The mode 0 readers use this registryAccess, so CheckRegistryKey has to run through
            // load before any of them.
            registryAccess = new RegistryAccess( l_key + "talritor\\1" );
            ret2 = registryAccess.ReadValue( "SOFTWARE\\talritor\\1\\taldaren","cid" );
            // An empty "cid" value means setup is not done, and load then fails with 1.
            if( ret2 == "" ){
                ret = 1;
            }else{
                ret = 0;
            }
            
            return ret;
        }

        private string[] BuildBasicInfo(){
            string[] ret = new string[5];
            // Slot 0 is always "ERR" here, slots 1 to 3 hold the registry values and slot 4 stays
            // null.
            ret[0] = "ERR";
            ret[1] = registryAccess.ReadValue( "SOFTWARE\\talritor\\1\\taldaren","cid" );
            ret[2] = registryAccess.ReadValue( "SOFTWARE\\talritor\\1\\taldaren","event_time" );
            ret[3] = registryAccess.ReadValue( "SOFTWARE\\talritor\\1\\taldaren","api_version" );
            return ret;
        }

        private string[] GetDeviceInfoById( int p_did ){
            // Seven slots: "ERR" marker, name, type, tree node, external IP, one further value and
            // camera count.
            string[] ret = new string[7];
            // There is no separator between the base path and the device part, so device 5 reads
            // from "SOFTWARE\talritor\1\cmsdevice5".
            string l_main_key = "SOFTWARE\\talritor\\1\\taldaren" + ("device"+p_did);
            ret[0] = "ERR";
            ret[1] = registryAccess.ReadValue( l_main_key,"name" );
            ret[2] = registryAccess.ReadValue( l_main_key,"type" );
            ret[3] = registryAccess.ReadValue( l_main_key, "tree_node" );
            ret[4] = registryAccess.ReadValue( l_main_key,"ext_ip" );
            ret[5] = registryAccess.ReadValue( l_main_key, ResourceNames.GetKey( 30812 ) );
            ret[6] = registryAccess.ReadValue( l_main_key,"ext_cam_count" );
            return ret;
        }

        private string[][] ParseCameraList( int p_did ){
            string[][] ret;
            int l_cameraCount = 0;
            int loopCount = 0;
            string l_main_key = "SOFTWARE\\talritor\\1\\taldaren" + ("device"+p_did);
            // The count is converted from the stored text before sizing the array, so a count of 0
            // gives an empty list and a negative count makes the array allocation throw.
            l_cameraCount = Convert.ToInt32(registryAccess.ReadValue(l_main_key,"ext_cam_count" ));
            ret = new string[l_cameraCount][];
            // Camera names are 1-based but rows are 0-based: with a count of 3, "cam1" to "cam3"
            // fill rows 0 to 2.
            for( loopCount = 1;loopCount <= l_cameraCount;loopCount = loopCount+1 ){
                string l_camkey = "cam"+loopCount;
                ret[loopCount-1] = new string[3];
                ret[loopCount-1][0] = registryAccess.ReadValue( l_main_key, ResourceNames.GetKey( 30851 ) + l_camkey );
                ret[loopCount-1][1] = registryAccess.ReadValue( l_main_key, ResourceNames.GetKey( 30870 ) + l_camkey );
                ret[loopCount-1][2] = registryAccess.ReadValue( l_main_key, ResourceNames.GetKey( 30891 ) + l_camkey );
            }
            return ret;
        }
    }
}
