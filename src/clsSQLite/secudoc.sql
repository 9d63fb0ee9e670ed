-- Schema of secudoc.db3, applied by clsSQLite.CreateDBIfNotExist when the file is missing.
-- INT columns read back as Int32, as the readers' casts expect.
create table tb_environ (status INT default 0, data01 TEXT, data02 TEXT, data03 TEXT, data04 TEXT);
create table tb_recipientlist (recipientid TEXT, recipientname TEXT, password TEXT, latestdate TEXT);
create table tb_foldercontrol (folderpath TEXT);
create table tb_predefined_folder (folderpath TEXT, denyaccess INT default 0, readonly INT default 0);
create table tb_processcontrol (processname TEXT);
create table tb_predefined_process (processname TEXT, deny INT default 0);
create table tb_devicecontrol (lock_usb INT default 0);
