-- Seed data for the replacement server's database (a stand-in, not the shop's data), in both languages:
-- language_id / lang_id 1 is Azerbaijani, 2 is Russian.

INSERT INTO oc_category (category_id, parent_id, status, sort_order) VALUES
  (1, 0, 1, 1), (2, 0, 1, 2), (6, 0, 1, 3), (7, 0, 0, 4),
  (11, 1, 1, 1), (12, 1, 1, 2), (13, 1, 0, 3), (21, 2, 1, 1), (22, 2, 1, 2),
  (111, 11, 1, 1), (112, 11, 1, 2), (121, 12, 1, 1), (211, 21, 1, 1), (221, 22, 1, 1),
  (61, 6, 1, 1), (62, 6, 1, 2);

INSERT INTO oc_category_description (category_id, language_id, name, image) VALUES
  (1, 1, 'Telefonlar', 'catalog/phones.png'), (1, 2, 'Телефоны', 'catalog/phones.png'),
  (2, 1, 'Aksesuarlar', 'catalog/accessories.png'), (2, 2, 'Аксессуары', 'catalog/accessories.png'),
  (6, 1, 'Planşetlər', 'catalog/tablets.png'), (6, 2, 'Планшеты', 'catalog/tablets.png'),
  (7, 1, 'Arxiv', ''), (7, 2, 'Архив', ''),
  (11, 1, 'Smartfonlar', ''), (11, 2, 'Смартфоны', ''),
  (12, 1, 'Sadə telefonlar', ''), (12, 2, 'Простые телефоны', ''),
  (13, 1, 'Köhnə modellər', ''), (13, 2, 'Старые модели', ''),
  (21, 1, 'Səs', ''), (21, 2, 'Звук', ''),
  (22, 1, 'Qoruyucular', ''), (22, 2, 'Защита', ''),
  (111, 1, 'Samsung', 'catalog/samsung.png'), (111, 2, 'Samsung', 'catalog/samsung.png'),
  (112, 1, 'Apple', 'catalog/apple.png'), (112, 2, 'Apple', 'catalog/apple.png'),
  (121, 1, 'Nokia', 'catalog/nokia.png'), (121, 2, 'Nokia', 'catalog/nokia.png'),
  (211, 1, 'Qulaqlıqlar', 'catalog/headphones.png'), (211, 2, 'Наушники', 'catalog/headphones.png'),
  (221, 1, 'Örtüklər', 'catalog/covers.png'), (221, 2, 'Чехлы', 'catalog/covers.png'),
  (61, 1, 'Samsung planşetləri', 'catalog/galaxy_tab.png'), (61, 2, 'Планшеты Samsung', 'catalog/galaxy_tab.png'),
  (62, 1, 'Apple iPad', 'catalog/ipad.png'), (62, 2, 'Apple iPad', 'catalog/ipad.png');

INSERT INTO oc_product (product_id, product_price, credit_id, campaign, status, date_added) VALUES
  (1, 450, 1, '', 1, '2013-05-10 10:00:00'),
  (2, 380, 1, '', 1, '2014-12-01 10:00:00'),
  (3, 900, 5, 'spring0', 1, '2013-09-20 10:00:00'),
  (4, 160, 2, '', 1, '2011-10-14 10:00:00'),
  (5, 35, 4, '', 1, '2013-03-01 10:00:00'),
  (6, 90, 4, '', 1, '2012-05-01 10:00:00'),
  (7, 190, 5, '', 1, '2013-04-01 10:00:00'),
  (8, 25, 4, '', 1, '2013-06-01 10:00:00'),
  (9, 30, 4, '', 1, '2013-07-01 10:00:00'),
  (10, 420, 1, '', 1, '2013-08-01 10:00:00'),
  (11, 650, 5, '', 1, '2012-11-02 10:00:00'),
  (12, 300, 1, '', 0, '2012-05-29 10:00:00'),
  (13, 45, 4, '', 1, '2014-02-01 10:00:00');

INSERT INTO oc_product_details (product_id, name, model, thumb) VALUES
  (1, 'Samsung Galaxy S4', 'GT-I9500', 'catalog/s4.jpg'),
  (2, 'Samsung Galaxy A5', 'SM-A500F', 'catalog/a5.jpg'),
  (3, 'Apple iPhone 5s', 'A1457', 'catalog/5s.jpg'),
  (4, 'Apple iPhone 4s', 'A1387', 'catalog/4s.jpg'),
  (5, 'Nokia 105', 'RM-908', 'catalog/n105.jpg'),
  (6, 'Nokia Asha 300', 'RM-781', 'catalog/asha300.jpg'),
  (7, 'Nokia Lumia 520', 'RM-914', 'catalog/lumia520.jpg'),
  (8, 'Sony MDR-ZX100', 'MDR-ZX100', 'catalog/mdr.jpg'),
  (9, 'Galaxy S4 Flip Cover', 'EF-FI950', 'catalog/cover.jpg'),
  (10, 'Samsung Galaxy Tab 3', 'GT-P5200', 'catalog/tab3.jpg'),
  (11, 'Apple iPad mini', 'A1432', 'catalog/ipadmini.jpg'),
  (12, 'Samsung Galaxy S3', 'GT-I9300', 'catalog/s3.jpg'),
  (13, 'Power Bank 5200', 'PB-5200', 'catalog/powerbank.jpg');

INSERT INTO oc_product_views (product_id, views) VALUES
  (1, 320), (2, 210), (3, 540), (4, 150), (5, 60), (6, 45), (7, 130), (8, 20), (9, 15), (10, 110), (11, 180), (12, 400), (13, 25);

INSERT INTO oc_product_to_category (product_id, category_id, attr_group) VALUES
  (1, 111, 1), (2, 111, 1), (12, 111, 1), (3, 112, 1), (4, 112, 1), (5, 121, 1), (6, 121, 1), (7, 121, 1),
  (8, 211, 2), (13, 211, 2), (9, 221, 2), (10, 61, 3), (11, 62, 3);

INSERT INTO oc_attr (id, lang_id, name) VALUES
  (1, 1, 'Ekran'), (1, 2, 'Экран'),
  (2, 1, 'Yaddaş'), (2, 2, 'Память'),
  (3, 1, 'Kamera'), (3, 2, 'Камера'),
  (4, 1, 'Rəng'), (4, 2, 'Цвет'),
  (5, 1, 'Batareya'), (5, 2, 'Батарея');

INSERT INTO oc_attr_to_group (attr_id, group_id, sort) VALUES
  (1, 1, 1), (2, 1, 2), (3, 1, 3), (5, 1, 4), (4, 2, 1), (5, 2, 2), (1, 3, 1), (2, 3, 2), (5, 3, 3);

INSERT INTO oc_product_attributes (product_id, attr_id, value) VALUES
  (1, 1, '5.0 in'), (1, 2, '16 GB'), (1, 3, '13 MP'), (1, 5, '2600 mAh'),
  (2, 1, '5.0 in'), (2, 2, '16 GB'), (2, 3, '13 MP'), (2, 5, '2300 mAh'),
  (3, 1, '4.0 in'), (3, 2, '32 GB'), (3, 3, '8 MP'), (3, 5, '1560 mAh'),
  (4, 1, '3.5 in'), (4, 2, '8 GB'), (4, 3, '8 MP'), (4, 5, '1432 mAh'),
  (5, 1, '1.4 in'), (5, 5, '800 mAh'),
  (6, 1, '2.4 in'), (6, 2, '128 MB'), (6, 3, '2 MP'), (6, 5, '1110 mAh'),
  (7, 1, '4.0 in'), (7, 2, '8 GB'), (7, 3, '5 MP'), (7, 5, '1430 mAh'),
  (8, 4, 'black'), (9, 4, 'white'), (13, 4, 'silver'), (13, 5, '5200 mAh'),
  (10, 1, '10.1 in'), (10, 2, '16 GB'), (10, 5, '6800 mAh'),
  (11, 1, '7.9 in'), (11, 2, '16 GB'), (11, 5, '4440 mAh');

INSERT INTO oc_product_accessories (product_id, accessory_id) VALUES
  (1, 8), (1, 9), (2, 8), (3, 8), (3, 13), (10, 13);

INSERT INTO oc_slider (slider_id, name, image, link, active) VALUES
  (1, 'Galaxy S4: yeni qiymət', 'slider/s4.jpg', '/product/1', 1),
  (2, 'iPhone 5s: 0% kredit', 'slider/5s.jpg', '/product/3', 1),
  (3, 'Aksesuarlara 20% endirim', 'slider/accessories.jpg', '/category/2', 1),
  (4, 'Novruz aksiyası', 'slider/novruz.jpg', '/category/1', 0);

INSERT INTO oc_az_cities (city_id, lang_id, name, code) VALUES
  (1, 1, 'Bakı', '012'), (1, 2, 'Баку', '012'),
  (2, 1, 'Sumqayıt', '018'), (2, 2, 'Сумгаит', '018'),
  (3, 1, 'Gəncə', '022'), (3, 2, 'Гянджа', '022'),
  (4, 1, 'Şəki', '024'), (4, 2, 'Шеки', '024'),
  (5, 1, 'Lənkəran', '025'), (5, 2, 'Ленкорань', '025');

INSERT INTO oc_az_servicing (city_id) VALUES (1), (2);

INSERT INTO oc_credit_plans (credit_id, months, downpayment_percent, markup_percent) VALUES
  (1, 3, 0, 6), (1, 6, 0, 10), (1, 12, 10, 18), (1, 18, 20, 24),
  (2, 3, 0, 4), (2, 6, 0, 8), (2, 12, 0, 15),
  (4, 3, 0, 0), (4, 6, 0, 5),
  (5, 3, 0, 0), (5, 6, 0, 0), (5, 12, 0, 0), (5, 18, 0, 10);

INSERT INTO oc_product_images (product_id, image, sort_order) VALUES
  (1, 'catalog/s4_back.jpg', 1), (1, 'catalog/s4_side.jpg', 2), (3, 'catalog/5s_back.jpg', 1);

INSERT INTO oc_customer (login, password, firstname, lastname, email) VALUES
  ('aysel', SHA2('Bahar2014', 256), 'Aysel', 'Məmmədova', 'aysel@mail.az');
