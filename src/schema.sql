-- Tables that the program's SQL names, in their plainest form.
CREATE TABLE IF NOT EXISTS systemset (
  sid INT AUTO_INCREMENT PRIMARY KEY,
  keyname TEXT, thevalue TEXT, remark TEXT, thetype TEXT, thevalue2 TEXT, modifydate TEXT,
  id TEXT, insertdate DATETIME DEFAULT CURRENT_TIMESTAMP, thestate TEXT, ssid INT
);
CREATE TABLE IF NOT EXISTS classproperty (
  classname VARCHAR(100), columnname VARCHAR(100), columnoldname TEXT, columncname TEXT,
  isdisplay TEXT, backcolor TEXT, fontcolor TEXT, columnforecolor TEXT, columnfontbig TEXT,
  orderindex INT, guid VARCHAR(64),
  PRIMARY KEY (classname, columnname)
);
CREATE TABLE IF NOT EXISTS viewmodel (
  classname VARCHAR(100), viewmodelname TEXT, classpropertyguid VARCHAR(64)
);
CREATE TABLE IF NOT EXISTS userdgvdisplayindex (
  dgvname VARCHAR(100), username VARCHAR(100), columnname VARCHAR(100), displayindex INT,
  PRIMARY KEY (dgvname, username, columnname)
);
CREATE TABLE IF NOT EXISTS userdgvheight (
  dgvname VARCHAR(100), username VARCHAR(100), height INT,
  PRIMARY KEY (dgvname, username)
);
-- Tables of the stand-in web API server (stubs/ApiServer).
CREATE TABLE IF NOT EXISTS users (
  username VARCHAR(100) PRIMARY KEY, cnname TEXT, userid TEXT
);
INSERT IGNORE INTO users (username, cnname, userid) VALUES ('admin', '管理员', '1'), ('user2', '用户2', '2');
CREATE TABLE IF NOT EXISTS gongdanuser (
  gid INT AUTO_INCREMENT PRIMARY KEY,
  gongdanno VARCHAR(100), updatetype VARCHAR(100), username VARCHAR(100), cnname TEXT
);
CREATE TABLE IF NOT EXISTS userdgvwidth (
  username VARCHAR(100), dgvname VARCHAR(100), cindex VARCHAR(100), width INT,
  PRIMARY KEY (username, dgvname, cindex)
);
CREATE TABLE IF NOT EXISTS commonremark (
  gid INT AUTO_INCREMENT PRIMARY KEY,
  id TEXT, remarktxt TEXT, remark TEXT, remarkdate TEXT, remarkusername TEXT, thetype TEXT
);
CREATE TABLE IF NOT EXISTS imageinfo (
  id TEXT, filename VARCHAR(255), xx INT, yy INT, width INT, height INT, thetype TEXT
);
CREATE TABLE IF NOT EXISTS basealltag (
  tagid INT AUTO_INCREMENT PRIMARY KEY,
  tagname TEXT, tagtype VARCHAR(100), orderindex INT, remark TEXT, tagremark TEXT, guid TEXT
);
CREATE TABLE IF NOT EXISTS gongdanatag (
  gongdanno VARCHAR(100), tagid INT, tagtype VARCHAR(100)
);
CREATE TABLE IF NOT EXISTS gongdanalert (
  gid INT AUTO_INCREMENT PRIMARY KEY,
  dataid TEXT, alerttype TEXT, thedate TEXT, username TEXT
);
CREATE TABLE IF NOT EXISTS selectuser (
  gongdanno VARCHAR(100), thetype VARCHAR(100), username VARCHAR(100)
);
CREATE TABLE IF NOT EXISTS moredata (
  id INT AUTO_INCREMENT PRIMARY KEY,
  guid VARCHAR(64), remark1 TEXT, remark2 TEXT, imgurl TEXT, uuid TEXT
);
-- Tables of the shortage calculation (App.CalcGapAmtCore, CalcGapAmtCore_, GetPeiJian).
CREATE TABLE IF NOT EXISTS peijian (
  guid VARCHAR(64), systemid INT, productname TEXT, colorid TEXT, orderindex INT, datatype TEXT, remain DOUBLE
);
CREATE TABLE IF NOT EXISTS colors (
  id INT AUTO_INCREMENT PRIMARY KEY, colorname TEXT
);
CREATE TABLE IF NOT EXISTS productmodel (
  id INT AUTO_INCREMENT PRIMARY KEY,
  guid VARCHAR(64), mixid VARCHAR(64), state TEXT, thedate TEXT, calcrukudate TEXT, planquantity DOUBLE, remainquantity DOUBLE,
  samepeijianguid VARCHAR(64), colorid2 TEXT, banben TEXT, boxno TEXT, banbenremark TEXT, nordatorno TEXT, imgurl2 TEXT, peijianstate TEXT
);
CREATE TABLE IF NOT EXISTS productmodeldetail (
  mixid VARCHAR(64), thedate TEXT, amt DOUBLE
);
CREATE TABLE IF NOT EXISTS factoryproductpeijian (
  productguid VARCHAR(64), peijianguid VARCHAR(64), quantity DOUBLE, productid INT, peijianid INT, thetype TEXT
);
