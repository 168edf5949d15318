-- telreZo 程序数据库的表结构与初始数据。
-- Config/Data/telreZo.db 不存在时，程序（PaceDaL.SqliteDb）按本文件建库。
-- 自动存储的数据表（表名为开始时间）在运行时建立。

-- 参数范围：ParamType 0 为参数页下拉框（ParamName = 控件名，下拉项 Min..Max 步长 Interval，单位同标签），
-- ParamType 1 为配置项（校准、容量输入的范围）
CREATE TABLE ParamSetting (
    Id INTEGER PRIMARY KEY,
    ParamName TEXT NOT NULL UNIQUE,
    CnName TEXT,
    Min DOUBLE NOT NULL,
    Max DOUBLE NOT NULL,
    Interval DOUBLE NOT NULL,
    DefaultValue DOUBLE NOT NULL,
    ParamType INTEGER NOT NULL
);

-- 密码列表：Str = Encryption.EncryptDES(小写密码, 程序的 _encryptKey)，UserType = Admin / Operator
CREATE TABLE UserInfo (
    Id INTEGER PRIMARY KEY,
    Str TEXT NOT NULL,
    UserType TEXT NOT NULL
);

-- 写入过的条码：SnType 0 = BMS 条码，1 = 电池包条码（PaceDaL.SN_Type）
CREATE TABLE SnRecord (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    MacId TEXT,
    Sn TEXT NOT NULL,
    Version TEXT,
    SnType INTEGER NOT NULL,
    Operation TEXT,
    CreateTime TEXT
);
CREATE INDEX IX_SnRecord_Sn ON SnRecord (Sn, Version, SnType);

INSERT INTO ParamSetting (Id, ParamName, CnName, Min, Max, Interval, DefaultValue, ParamType) VALUES
(1, 'parameterText_1', '单体过充告警(V)', 3.00, 4.50, 0.01, 3.55, 0),
(2, 'parameterText_2', '单体过充保护(V)', 3.00, 4.50, 0.01, 3.65, 0),
(3, 'parameterText_3', '单体过充解除(V)', 3.00, 4.50, 0.01, 3.40, 0),
(4, 'parameterText_4', '单体过充延时(mS)', 100, 10000, 100, 1000, 0),
(5, 'parameterText_5', '总体过充告警(V)', 20.0, 65.0, 0.1, 56.8, 0),
(6, 'parameterText_6', '总体过充保护(V)', 20.0, 65.0, 0.1, 58.4, 0),
(7, 'parameterText_7', '总体过充解除(V)', 20.0, 65.0, 0.1, 54.4, 0),
(8, 'parameterText_8', '总体过充延时(mS)', 100, 10000, 100, 1000, 0),
(9, 'parameterText_9', '单体过放告警(V)', 2.00, 3.50, 0.01, 2.80, 0),
(10, 'parameterText_10', '单体过放保护(V)', 2.00, 3.50, 0.01, 2.50, 0),
(11, 'parameterText_11', '单体过放解除(V)', 2.00, 3.50, 0.01, 2.90, 0),
(12, 'parameterText_12', '单体过放延时(mS)', 100, 10000, 100, 1000, 0),
(13, 'parameterText_13', '总体过放告警(V)', 20.0, 65.0, 0.1, 44.8, 0),
(14, 'parameterText_14', '总体过放保护(V)', 20.0, 65.0, 0.1, 40.0, 0),
(15, 'parameterText_15', '总体过放解除(V)', 20.0, 65.0, 0.1, 46.4, 0),
(16, 'parameterText_16', '总体过放延时(mS)', 100, 10000, 100, 1000, 0),
(17, 'parameterText_17', '充电过流告警(A)', 1, 300, 1, 105, 0),
(18, 'parameterText_18', '充电过流保护(A)', 1, 300, 1, 110, 0),
(19, 'parameterText_19', '充电过流延时(mS)', 100, 10000, 100, 1000, 0),
(20, 'parameterText_20', '放电过流1告警(A)', 1, 300, 1, 105, 0),
(21, 'parameterText_21', '放电过流1保护(A)', 1, 300, 1, 110, 0),
(22, 'parameterText_22', '放电过流1延时(mS)', 100, 10000, 100, 1000, 0),
(23, 'parameterText_23', '放电过流2保护(A)', 1, 500, 1, 150, 0),
(24, 'parameterText_24', '放电过流2延时(mS)', 25, 2000, 25, 100, 0),
(25, 'parameterText_25', '短路延时(uS)', 25, 1000, 25, 250, 0),
(26, 'parameterText_26', '均衡开启电压(V)', 3.00, 4.20, 0.01, 3.40, 0),
(27, 'parameterText_27', '均衡开启压差(mV)', 10, 500, 5, 30, 0),
(28, 'parameterText_28', '单体休眠电压(V)', 2.00, 3.50, 0.01, 2.60, 0),
(29, 'parameterText_29', '单体休眠延时(min)', 1, 120, 1, 30, 0),
(30, 'parameterText_30', '电池包截止电压(V)', 20.0, 65.0, 0.1, 56.0, 0),
(31, 'parameterText_31', '电池包截止电流(mA)', 50, 5000, 50, 500, 0),
(32, 'parameterText_32', '充电高温告警(℃)', 20, 80, 1, 50, 0),
(33, 'parameterText_33', '充电高温保护(℃)', 20, 80, 1, 55, 0),
(34, 'parameterText_34', '充电高温解除(℃)', 20, 80, 1, 50, 0),
(35, 'parameterText_35', '放电高温告警(℃)', 20, 100, 1, 55, 0),
(36, 'parameterText_36', '放电高温保护(℃)', 20, 100, 1, 60, 0),
(37, 'parameterText_37', '放电高温解除(℃)', 20, 100, 1, 55, 0),
(38, 'parameterText_38', '充电低温告警(℃)', -30, 20, 1, 2, 0),
(39, 'parameterText_39', '充电低温保护(℃)', -30, 20, 1, 0, 0),
(40, 'parameterText_40', '充电低温解除(℃)', -30, 20, 1, 5, 0),
(41, 'parameterText_41', '放电低温告警(℃)', -40, 20, 1, -15, 0),
(42, 'parameterText_42', '放电低温保护(℃)', -40, 20, 1, -20, 0),
(43, 'parameterText_43', '放电低温解除(℃)', -40, 20, 1, -10, 0),
(44, 'parameterText_44', 'MOS高温告警(℃)', 40, 120, 1, 90, 0),
(45, 'parameterText_45', 'MOS高温保护(℃)', 40, 120, 1, 100, 0),
(46, 'parameterText_46', 'MOS高温保护恢复(℃)', 40, 120, 1, 85, 0),
(47, 'parameterText_47', '环境低温告警(℃)', -40, 20, 1, -10, 0),
(48, 'parameterText_48', '环境低温保护(℃)', -40, 20, 1, -20, 0),
(49, 'parameterText_49', '环境低温解除(℃)', -40, 20, 1, -15, 0),
(50, 'parameterText_50', '环境高温告警(℃)', 20, 100, 1, 60, 0),
(51, 'parameterText_51', '环境高温保护(℃)', 20, 100, 1, 65, 0),
(52, 'parameterText_52', '环境高温解除(℃)', 20, 100, 1, 55, 0),
(53, 'parameterText_53', '低电量告警门限(%)', 1, 100, 1, 20, 0),
(54, 'cmbxStartCurrent', '启动电流(mA)', 100, 2000, 100, 300, 0),
(101, 'VoltageReference', '电压基准(mV)', 2000, 4500, 1, 3000, 1),
(102, 'TotalVoltage', '总电压(mV)', 10000, 65000, 1, 48000, 1),
(103, 'ChgCurrent', '充电电流(mA)', 500, 25000, 1, 10000, 1),
(104, 'HDsgCurrent', '放电电流高量程(mA)', 25000, 65000, 1, 43210, 1),
(105, 'LDsgCurrent', '放电电流低量程(mA)', 500, 25000, 1, 10000, 1),
(106, 'DesignCapacity', '设计容量(mAh)', 1000, 655350, 1, 100000, 1),
(107, 'RemainCapacity', '剩余容量(mAh)', 0, 655350, 1, 50000, 1),
(108, 'TotalCapacity', '满充容量(mAh)', 1000, 655350, 1, 100000, 1);

-- admin: admin123（Admin），operator: user123（Operator）
INSERT INTO UserInfo (Id, Str, UserType) VALUES
(1, '6M5+njogV7DKa+9qHMiFTQ==', 'Admin'),
(2, 'lsw2MlMjn/g=', 'Operator');
